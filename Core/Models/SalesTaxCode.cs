/*
 * Named sales tax code carrying a Rate. ToString shows only the Name, never the rate.
 */
namespace NBooks.Core.Models
{
    public class SalesTaxCode : Entity
    {
        public string Name { get; set; }
        public decimal Rate { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
