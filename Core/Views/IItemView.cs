/*
 * Item form and list views. The form raises SaveItem and four List events, each paired with a
 * set-only list of accounts, sales tax codes, vendors or units. The list view adds delete and
 * make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IItemView : IView
    {
        event ItemEventHandler SaveItem;
        event EventHandler ListAccounts;
        IList<Account> Accounts { set; }
        event EventHandler ListSalesTaxCodes;
        IList<SalesTaxCode> SalesTaxCodes { set; }
        event EventHandler ListVendors;
        IList<Vendor> Vendors { set; }
        event EventHandler ListUnits;
        IList<Unit> Units { set; }
    }

    public interface IItemListView : IView
    {
        event EventHandler ListItems;
        IList<Item> Items { set; }
        event ItemEventHandler DeleteItem;
        event ItemEventHandler MakeInactiveItem;
    }
}
