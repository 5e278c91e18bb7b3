/*
 * Provides the WinForms bill editor, its item and account line editors, and the bill list. Each
 * editor wraps its entity in the base form's Entity and exposes it under a typed property. Lookup
 * lists are passed to Fill with the same key strings given to the base constructor, such as
 * "Vendor" or "Account". Bills carry two kinds of lines, items and accounts, and each kind gets
 * its own grid and its own add button.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class BillForm : EditForm<Bill>, IBillView
    {
        public event BillEventHandler SaveBill;
        public event EventHandler ListVendors, ListTerms, ListAccounts, AddItem, AddAccount;

        public BillForm() : this(new Bill())
        {
        }

        public BillForm(Bill bill) : base(bill, "Number", "Date", "Vendor", "Terms", "Account")
        {
            // Each call names one collection on the bill and the columns to show for it; item
            // lines and account lines are kept in separate collections.
            AddLines(b => b.Items, "Item", "Quantity", "Cost", "Amount");
            AddLines(b => b.Accounts, "Account", "Amount", "Memo");
            // The string argument matches the name of the AddItem event declared above, and the
            // lambda returns this form.
            AddLineButton("Add Item", "AddItem", () => this);
            AddLineButton("Add Account", "AddAccount", () => this);
        }

        public Bill Bill
        {
            // Bill is just a typed name for Entity, so getting or setting either one affects the
            // same object.
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Vendor> Vendors
        {
            // "Vendor", "Terms" and "Account" are the same strings passed to the base constructor.
            // A new lookup field needs the same string in both places.
            set { Fill("Vendor", value); }
        }

        public IList<Terms> Terms
        {
            set { Fill("Terms", value); }
        }

        public IList<Account> Accounts
        {
            set { Fill("Account", value); }
        }
    }

    public class BillItemForm : EditForm<BillItem>, IBillItemView
    {
        public event EventHandler FindItem;

        public BillItemForm() : this(new BillItem())
        {
        }

        /// <summary>
        /// The item line editor shows only item, quantity and cost. The bill's item grid also has
        /// an Amount column that is not edited here.
        /// </summary>
        public BillItemForm(BillItem item) : base(item, "Item", "Quantity", "Cost")
        {
        }

        public BillItem BillItem
        {
            get { return Entity; }
            set { Entity = value; }
        }
    }

    public class BillAccountForm : EditForm<BillAccount>, IBillAccountView
    {
        public event EventHandler ListAccounts;

        public BillAccountForm() : this(new BillAccount())
        {
        }

        /// <summary>
        /// This uses the same three column names as the bill's account grid, in the same order.
        /// </summary>
        public BillAccountForm(BillAccount account) : base(account, "Account", "Amount", "Memo")
        {
        }

        public BillAccount BillAccount
        {
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Account> Accounts
        {
            set { Fill("Account", value); }
        }
    }

    public class BillListForm : ListForm<Bill>, IBillListView
    {
        public event EventHandler ListBills;

        /// <summary>
        /// Total is a list column with no matching field on the bill editor.
        /// </summary>
        public BillListForm() : base("Number", "Date", "Vendor", "Total")
        {
        }

        public IList<Bill> Bills
        {
            set { Records = value; }
        }
    }
}
