/*
 * Edits and lists stock items. On load the four List events are raised. Setting Accounts,
 * SalesTaxCodes, Vendors or Units refills the matching box and reselects the item's current value.
 * Fill casts each of those fields to a combo box, so their properties must be Entity types.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ItemForm : EditForm<Item>, IItemView
    {
        public event ItemEventHandler SaveItem;
        /// <summary>
        /// Each name starts with List, so EditForm raises it when the form loads.
        /// </summary>
        public event EventHandler ListAccounts, ListSalesTaxCodes, ListVendors, ListUnits;

        public ItemForm() : this(new Item())
        {
        }

        public ItemForm(Item item) : base(item, "Name", "Description", "Price", "Cost", "Quantity", "Account", "SalesTaxCode", "Vendor", "Unit")
        {
        }

        public IList<Account> Accounts
        {
            set { Fill("Account", value); }
        }

        public IList<SalesTaxCode> SalesTaxCodes
        {
            set { Fill("SalesTaxCode", value); }
        }

        public IList<Vendor> Vendors
        {
            set { Fill("Vendor", value); }
        }

        public IList<Unit> Units
        {
            set { Fill("Unit", value); }
        }
    }

    public class ItemListForm : ListForm<Item>, IItemListView
    {
        public event EventHandler ListItems;
        public event ItemEventHandler DeleteItem, MakeInactiveItem;

        public ItemListForm() : base("Name", "Description", "Price", "Cost")
        {
        }

        public IList<Item> Items
        {
            set { Records = value; }
        }
    }
}
