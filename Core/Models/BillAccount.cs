/*
 * A bill line charged directly to an account, with an amount and a memo.
 */
namespace NBooks.Core.Models
{
    public class BillAccount : Entity
    {
        public Account Account { get; set; }
        public decimal Amount { get; set; }
        public string Memo { get; set; }
    }
}
