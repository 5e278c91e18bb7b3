/*
 * A customer invoice with number, date, customer, terms, account, message and item lines; each new
 * invoice is dated today and starts with an empty list. Total sums the line amounts, e.g. lines of
 * 7.50 and 2.50 give 10.00, and no lines give 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NBooks.Core.Models
{
    public class Invoice : Entity
    {
        public Invoice()
        {
            Date = DateTime.Today;
            // The list starts empty so that AddItem and Total work before any lines are set; if
            // Items is later set to null, both of them throw.
            Items = new List<InvoiceItem>();
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public Customer Customer { get; set; }
        public Terms Terms { get; set; }
        public Account Account { get; set; }
        public CustomerMessage CustomerMessage { get; set; }
        public IList<InvoiceItem> Items { get; set; }

        public void AddItem(InvoiceItem item)
        {
            Items.Add(item);
        }

        public decimal Total
        {
            get { return Items.Sum(i => i.Amount); }
        }

        public override string ToString()
        {
            return Number;
        }
    }
}
