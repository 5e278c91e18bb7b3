/*
 * Named position; ToString returns its Name as the text form.
 */
namespace NBooks.Core.Models
{
    public class Position : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
