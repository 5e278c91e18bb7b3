/*
 * Models a vendor bill whose item lines and account lines sit in two lists that start empty, so
 * AddItem and AddAccount work on a new bill; the bill's date defaults to today.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NBooks.Core.Models
{
    public class Bill : Entity
    {
        public Bill()
        {
            Date = DateTime.Today;
            Items = new List<BillItem>();
            Accounts = new List<BillAccount>();
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public Vendor Vendor { get; set; }
        public Terms Terms { get; set; }
        public Account Account { get; set; }
        public IList<BillItem> Items { get; set; }
        public IList<BillAccount> Accounts { get; set; }

        public void AddItem(BillItem item)
        {
            Items.Add(item);
        }

        public void AddAccount(BillAccount item)
        {
            Accounts.Add(item);
        }

        public decimal Total
        {
            // Summed on each read, never stored: items of 10 and 5 plus an account line of 2.50
            // give 17.50.
            get { return Items.Sum(i => i.Amount) + Accounts.Sum(a => a.Amount); }
        }

        public override string ToString()
        {
            return Number;
        }
    }
}
