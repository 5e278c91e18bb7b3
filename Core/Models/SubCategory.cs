/*
 * Named subcategory; ToString returns the Name as its text form.
 */
namespace NBooks.Core.Models
{
    public class SubCategory : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
