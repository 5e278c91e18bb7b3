/*
 * A deduction type that holds only a name and displays as that name.
 */
namespace NBooks.Core.Models
{
    public class DeductionType : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
