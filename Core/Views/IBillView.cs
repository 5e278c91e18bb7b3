/*
 * Bill entry views. The bill form holds the Bill being edited and pairs each List event with a
 * set-only list of vendors, terms or accounts. Its AddItem and AddAccount events carry no bill
 * data. The item and account line views each hold their line object, and the bill list view only
 * receives bills.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IBillView : IView
    {
        Bill Bill { get; set; }
        event BillEventHandler SaveBill;
        event EventHandler ListVendors;
        IList<Vendor> Vendors { set; }
        event EventHandler ListTerms;
        IList<Terms> Terms { set; }
        event EventHandler ListAccounts;
        IList<Account> Accounts { set; }
        event EventHandler AddItem;
        event EventHandler AddAccount;
    }

    public interface IBillItemView : IView
    {
        BillItem BillItem { get; set; }
        event EventHandler FindItem;
    }

    public interface IBillAccountView : IView
    {
        BillAccount BillAccount { get; set; }
        event EventHandler ListAccounts;
        IList<Account> Accounts { set; }
    }

    public interface IBillListView : IView
    {
        event EventHandler ListBills;
        IList<Bill> Bills { set; }
    }
}
