/*
 * Payroll code that holds only a Name, which ToString returns unchanged.
 */
namespace NBooks.Core.Models
{
    public class PayrollCode : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
