/*
 * An employee with a name and a salary, plus references to PagIbigPremium, position, department,
 * shift, tax code and employee type records; the employee displays as their name.
 */
namespace NBooks.Core.Models
{
    public class Employee : Entity
    {
        public string Name { get; set; }
        public decimal Salary { get; set; }
        public PagIbigPremium PagIbigPremium { get; set; }
        public Position Position { get; set; }
        public Department Department { get; set; }
        public Shift Shift { get; set; }
        public TaxCode TaxCode { get; set; }
        public EmployeeType EmployeeType { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
