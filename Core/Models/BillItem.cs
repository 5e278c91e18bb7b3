/*
 * A bill line for an item whose Amount is computed as quantity times cost, e.g. 3 × 2.50 = 7.50.
 */
namespace NBooks.Core.Models
{
    public class BillItem : Entity
    {
        public Item Item { get; set; }
        public decimal Quantity { get; set; }
        public decimal Cost { get; set; }

        public decimal Amount
        {
            get { return Quantity * Cost; }
        }
    }
}
