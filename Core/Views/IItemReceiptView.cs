/*
 * Item receipt views. The form holds its ItemReceipt, lists vendors and raises AddItem. The line
 * view exposes its line under the name ReceiptItem and raises FindItem. The list view only
 * receives receipts.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IItemReceiptView : IView
    {
        ItemReceipt ItemReceipt { get; set; }
        event ItemReceiptEventHandler SaveItemReceipt;
        event EventHandler ListVendors;
        IList<Vendor> Vendors { set; }
        event EventHandler AddItem;
    }

    public interface IItemReceiptItemView : IView
    {
        ItemReceiptItem ReceiptItem { get; set; }
        event EventHandler FindItem;
    }

    public interface IItemReceiptListView : IView
    {
        event EventHandler ListItemReceipts;
        IList<ItemReceipt> ItemReceipts { set; }
    }
}
