/*
 * Payment terms made of a name and a DaysDue count; ToString returns the name.
 */
namespace NBooks.Core.Models
{
    public class Terms : Entity
    {
        public string Name { get; set; }
        public int DaysDue { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
