/*
 * Invoice views. The form exposes its Invoice for reading and replacing, and it fills customers,
 * terms, accounts and customer messages through List events and set-only lists. It also raises
 * AddItem, ChangeItem for a single line, and PrintInvoice. The item view holds one InvoiceItem.
 * The list view only receives invoices and has no delete or make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IInvoiceView : IView
    {
        Invoice Invoice { get; set; }
        event InvoiceEventHandler SaveInvoice;
        event EventHandler ListCustomers;
        IList<Customer> Customers { set; }
        event EventHandler ListTerms;
        IList<Terms> Terms { set; }
        event EventHandler ListAccounts;
        IList<Account> Accounts { set; }
        event EventHandler ListCustomerMessages;
        IList<CustomerMessage> CustomerMessages { set; }
        event EventHandler AddItem;
        event InvoiceItemEventHandler ChangeItem;
        event InvoiceEventHandler PrintInvoice;
    }

    public interface IInvoiceItemView : IView
    {
        InvoiceItem InvoiceItem { get; set; }
        event EventHandler FindItem;
    }

    public interface IInvoiceListView : IView
    {
        event EventHandler ListInvoices;
        IList<Invoice> Invoices { set; }
    }
}
