/*
 * An invoice line whose Amount is computed as quantity times price, e.g. 4 × 1.25 = 5.00.
 */
namespace NBooks.Core.Models
{
    public class InvoiceItem : Entity
    {
        public Item Item { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }

        public decimal Amount
        {
            get { return Quantity * Price; }
        }
    }
}
