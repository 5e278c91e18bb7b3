/*
 * One truck load line: an item and its quantity, with no rate or amount.
 */
namespace NBooks.Core.Models
{
    public class TruckLoadItem : Entity
    {
        public Item Item { get; set; }
        public decimal Quantity { get; set; }
    }
}
