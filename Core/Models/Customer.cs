/*
 * Models a customer as contact text plus references to six lookup records, and takes Id-based
 * equality and the Active flag from Entity; its text form is its name.
 */
namespace NBooks.Core.Models
{
    public class Customer : Entity
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public CustomerType CustomerType { get; set; }
        public JobType JobType { get; set; }
        public Terms Terms { get; set; }
        public PriceLevel PriceLevel { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public SalesTaxCode SalesTaxCode { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
