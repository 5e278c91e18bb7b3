/*
 * A ledger account holding a number and a name; it displays as its name.
 */
namespace NBooks.Core.Models
{
    public class Account : Entity
    {
        public string Number { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
