/*
 * Named tax code carrying an Exemption amount. ToString returns only the Name.
 */
namespace NBooks.Core.Models
{
    public class TaxCode : Entity
    {
        public string Name { get; set; }
        public decimal Exemption { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
