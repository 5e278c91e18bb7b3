/*
 * Premium subclass with no members of its own; its salary range, shares and text form all come
 * from Premium.
 */
namespace NBooks.Core.Models
{
    public class PhilHealthPremium : Premium
    {
    }
}
