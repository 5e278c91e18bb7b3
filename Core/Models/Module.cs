/*
 * Named model with no other data; ToString returns its Name, which is null until set.
 */
namespace NBooks.Core.Models
{
    public class Module : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
