namespace NBooks.Core.Models
{
    /// <summary>
    /// Named unit; ToString returns the Name as its text form.
    /// </summary>
    public class Unit : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
