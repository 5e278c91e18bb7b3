/*
 * Abstract salary range with employee and employer shares. ToString prints the range, so MinSalary
 * 1000 and MaxSalary 1999.99 give "1000 - 1999.99".
 */
namespace NBooks.Core.Models
{
    public abstract class Premium : Entity
    {
        public decimal MinSalary { get; set; }
        public decimal MaxSalary { get; set; }
        public decimal EmployeeShare { get; set; }
        public decimal EmployerShare { get; set; }

        public override string ToString()
        {
            return MinSalary + " - " + MaxSalary;
        }
    }
}
