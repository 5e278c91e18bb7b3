/*
 * A stock item with name, description, sale price, cost and quantity on hand, linked to an
 * account, a sales tax code, a vendor and a unit; it displays as its name.
 */
namespace NBooks.Core.Models
{
    public class Item : Entity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public decimal Quantity { get; set; }
        public Account Account { get; set; }
        public SalesTaxCode SalesTaxCode { get; set; }
        public Vendor Vendor { get; set; }
        public Unit Unit { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
