/*
 * Named shift; ToString returns the Name unchanged as its text form.
 */
namespace NBooks.Core.Models
{
    public class Shift : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
