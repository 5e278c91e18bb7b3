/*
 * Edits an item receipt with its lines, edits a single receipt line, and lists receipts. The
 * receipt form fills its vendor box through ListVendors on load and adds lines through the AddItem
 * event, redrawing its grid from ItemReceipt.Items each time. The line form is an OK and Cancel
 * dialog whose Item is chosen through FindItem.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ItemReceiptForm : EditForm<ItemReceipt>, IItemReceiptView
    {
        public event ItemReceiptEventHandler SaveItemReceipt;
        /// <summary>
        /// Only the Add Item line button raises AddItem, with the form as sender.
        /// </summary>
        public event EventHandler ListVendors, AddItem;

        public ItemReceiptForm() : this(new ItemReceipt())
        {
        }

        public ItemReceiptForm(ItemReceipt receipt) : base(receipt, "Number", "Date", "Vendor")
        {
            AddLines(r => r.Items, "Item", "Quantity", "Cost", "Amount");
            AddLineButton("Add Item", "AddItem", () => this);
        }

        public ItemReceipt ItemReceipt
        {
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Vendor> Vendors
        {
            set { Fill("Vendor", value); }
        }
    }

    public class ItemReceiptItemForm : EditForm<ItemReceiptItem>, IItemReceiptItemView
    {
        public event EventHandler FindItem;

        public ItemReceiptItemForm() : this(new ItemReceiptItem())
        {
        }

        public ItemReceiptItemForm(ItemReceiptItem item) : base(item, "Item", "Quantity", "Cost")
        {
        }

        public ItemReceiptItem ReceiptItem
        {
            get { return Entity; }
            set { Entity = value; }
        }
    }

    public class ItemReceiptListForm : ListForm<ItemReceipt>, IItemReceiptListView
    {
        /// <summary>
        /// This list has only a List event, so it offers no Delete or Make Inactive button.
        /// </summary>
        public event EventHandler ListItemReceipts;

        public ItemReceiptListForm() : base("Number", "Date", "Vendor")
        {
        }

        public IList<ItemReceipt> ItemReceipts
        {
            set { Records = value; }
        }
    }
}
