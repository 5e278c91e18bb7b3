/*
 * Model holding a single Name, which ToString returns unchanged as its text form.
 */
namespace NBooks.Core.Models
{
    public class OtherName : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
