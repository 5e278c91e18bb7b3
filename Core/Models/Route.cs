/*
 * Named route; ToString returns its Name as the text form.
 */
namespace NBooks.Core.Models
{
    public class Route : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
