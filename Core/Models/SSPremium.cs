/*
 * Premium subclass with no members of its own, inheriting Premium's salary range, shares and range
 * text.
 */
namespace NBooks.Core.Models
{
    public class SSPremium : Premium
    {
    }
}
