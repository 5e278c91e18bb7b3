/*
 * A bill payment with an amount and a memo; the constructor dates each new payment to today.
 */
using System;

namespace NBooks.Core.Models
{
    public class BillPayment : Entity
    {
        public BillPayment()
        {
            Date = DateTime.Today;
        }

        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public string Memo { get; set; }
    }
}
