/*
 * Named sales rep; ToString returns its Name as the text form.
 */
namespace NBooks.Core.Models
{
    public class SalesRep : Entity
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
