/*
 * One purchase order line. Amount is computed as Quantity times Rate on each read and is never
 * stored, so changing either one changes the amount.
 */
namespace NBooks.Core.Models
{
    public class PurchaseOrderItem : Entity
    {
        public Item Item { get; set; }
        public decimal Quantity { get; set; }
        public decimal Rate { get; set; }

        public decimal Amount
        {
            get { return Quantity * Rate; }
        }
    }
}
