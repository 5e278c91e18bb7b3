/*
 * Edits an invoice with its item lines, edits a single line item, and lists invoices.
 * InvoiceForm's List events fill its four combo boxes on load. Its line buttons raise AddItem with
 * the form, ChangeItem with the selected line and PrintInvoice with the invoice, and the item grid
 * is redrawn after each one. InvoiceItemForm has no Save event, so it works as an OK and Cancel
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class InvoiceForm : EditForm<Invoice>, IInvoiceView
    {
        /// <summary>
        /// PrintInvoice does not start with Save, so it gets no Save button; only the Print line
        /// button raises it.
        /// </summary>
        public event InvoiceEventHandler SaveInvoice, PrintInvoice;
        public event EventHandler ListCustomers, ListTerms, ListAccounts, ListCustomerMessages, AddItem;
        public event InvoiceItemEventHandler ChangeItem;

        public InvoiceForm() : this(new Invoice())
        {
        }

        public InvoiceForm(Invoice invoice) : base(invoice, "Number", "Date", "Customer", "Terms", "Account", "CustomerMessage")
        {
            DataGridView lines = AddLines(i => i.Items, "Item", "Quantity", "Price", "Amount");
            AddLineButton("Add Item", "AddItem", () => this);
            // With no row selected, the sender is null and ChangeItem is not raised.
            AddLineButton("Change Item", "ChangeItem", () => FormLayout.Selected(lines));
            // Copies the fields into the invoice first; if a value fails to convert, nothing is
            // printed.
            AddLineButton("Print", "PrintInvoice", () => ReadValues() ? Entity : null);
        }

        public Invoice Invoice
        {
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Customer> Customers
        {
            set { Fill("Customer", value); }
        }

        public IList<Terms> Terms
        {
            set { Fill("Terms", value); }
        }

        public IList<Account> Accounts
        {
            set { Fill("Account", value); }
        }

        public IList<CustomerMessage> CustomerMessages
        {
            set { Fill("CustomerMessage", value); }
        }
    }

    public class InvoiceItemForm : EditForm<InvoiceItem>, IInvoiceItemView
    {
        /// <summary>
        /// Because this event exists, the Item field becomes a read-only box with a Find button.
        /// </summary>
        public event EventHandler FindItem;

        public InvoiceItemForm() : this(new InvoiceItem())
        {
        }

        public InvoiceItemForm(InvoiceItem item) : base(item, "Item", "Quantity", "Price")
        {
        }

        public InvoiceItem InvoiceItem
        {
            get { return Entity; }
            set { Entity = value; }
        }
    }

    public class InvoiceListForm : ListForm<Invoice>, IInvoiceListView
    {
        /// <summary>
        /// The list has no Delete or MakeInactive event, so it shows neither button.
        /// </summary>
        public event EventHandler ListInvoices;

        public InvoiceListForm() : base("Number", "Date", "Customer", "Total")
        {
        }

        public IList<Invoice> Invoices
        {
            set { Records = value; }
        }
    }
}
