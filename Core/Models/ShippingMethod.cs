/*
 * Named shipping method; ToString returns its Name unchanged.
 */
namespace NBooks.Core.Models
{
    public class ShippingMethod : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
