/*
 * Vendor record with name, address, phone, a VendorType and payment Terms. It also holds three
 * separate Account references named AccountPreFill1 to 3. ToString returns only the Name.
 */
namespace NBooks.Core.Models
{
    public class Vendor : Entity
    {
        public string Name { get; set; }
        public string Address { get; set; }
        public string Phone { get; set; }
        public VendorType VendorType { get; set; }
        public Terms Terms { get; set; }
        public Account AccountPreFill1 { get; set; }
        public Account AccountPreFill2 { get; set; }
        public Account AccountPreFill3 { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
