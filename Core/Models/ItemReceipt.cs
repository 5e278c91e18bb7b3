/*
 * A receipt of items from a vendor with number, date and item lines; each new receipt is dated
 * today, starts with an empty list, and displays as its number.
 */
using System;
using System.Collections.Generic;

namespace NBooks.Core.Models
{
    public class ItemReceipt : Entity
    {
        public ItemReceipt()
        {
            Date = DateTime.Today;
            // The list starts empty so AddItem can be called at once; if Items is later set to
            // null, AddItem throws.
            Items = new List<ItemReceiptItem>();
        }

        public string Number { get; set; }
        public DateTime Date { get; set; }
        public Vendor Vendor { get; set; }
        public IList<ItemReceiptItem> Items { get; set; }

        public void AddItem(ItemReceiptItem item)
        {
            Items.Add(item);
        }

        public override string ToString()
        {
            return Number;
        }
    }
}
