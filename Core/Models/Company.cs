/*
 * A company with a name, an address and a country; it displays as its name.
 */
namespace NBooks.Core.Models
{
    public class Company : Entity
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public Country Country { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
