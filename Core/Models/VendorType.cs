/*
 * Named vendor type; ToString returns its Name unchanged.
 */
namespace NBooks.Core.Models
{
    public class VendorType : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
