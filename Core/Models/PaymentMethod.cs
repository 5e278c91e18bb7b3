/*
 * Model with a single Name, which ToString returns as the method's text form.
 */
namespace NBooks.Core.Models
{
    public class PaymentMethod : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
