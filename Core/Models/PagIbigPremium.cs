/*
 * Subclass of Premium that adds no members, so it keeps Premium's salary range, both shares and
 * range text.
 */
namespace NBooks.Core.Models
{
    public class PagIbigPremium : Premium
    {
    }
}
