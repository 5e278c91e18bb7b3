/*
 * A written check with number, date, payee, amount and memo; the constructor dates each new check
 * to today, and the check displays as its number.
 */
using System;

namespace NBooks.Core.Models
{
    public class Check : Entity
    {
        public Check()
        {
            Date = DateTime.Today;
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string PayTo { get; set; }
        public decimal Amount { get; set; }
        public string Memo { get; set; }

        public override string ToString()
        {
            return Number;
        }
    }
}
