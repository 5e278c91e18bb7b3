/*
 * Numbered, dated order for a vendor and a Class, made up of PurchaseOrderItem lines. Total is
 * recomputed from those lines on every read, so it is never stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace NBooks.Core.Models
{
    public class PurchaseOrder : Entity
    {
        public PurchaseOrder()
        {
            Date = DateTime.Today;
            Items = new List<PurchaseOrderItem>();
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public Vendor Vendor { get; set; }
        public Class Class { get; set; }
        public IList<PurchaseOrderItem> Items { get; set; }

        public void AddItem(PurchaseOrderItem item)
        {
            // An item the list already contains is skipped, so adding the same line twice keeps
            // only one copy.
            if (!Items.Contains(item))
                Items.Add(item);
        }

        public decimal Total
        {
            // Adds up each line's Quantity times Rate: lines of 2 at 5 and 3 at 1.5 give 10 + 4.5
            // = 14.5. With no lines, Sum returns 0.
            get { return Items.Sum(i => i.Amount); }
        }

        public override string ToString()
        {
            return Number;
        }
    }
}
