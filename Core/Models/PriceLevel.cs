/*
 * Named price level carrying a Percentage. ToString shows only the Name, not the percentage.
 */
namespace NBooks.Core.Models
{
    public class PriceLevel : Entity
    {
        public string Name { get; set; }
        public decimal Percentage { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
