/*
 * Entity subclass that declares no properties or methods of its own.
 */
namespace NBooks.Core.Models
{
    public class SalesReceipt : Entity
    {
    }
}
