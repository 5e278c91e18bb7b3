/*
 * Edits a payment and picks the invoices it covers. The two Save events give Save & Close and Save
 * & New buttons, and the List events fill the customer and payment-method boxes on load. Find
 * Invoices raises FindInvoices with the chosen customer, and the invoice grid is then redrawn from
 * Payment.Invoices.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;
using NBooks.Gui.ListOfValues;

namespace NBooks.Gui
{
    public class PaymentForm : EditForm<Payment>, IPaymentView
    {
        public event PaymentEventHandler SavePaymentAndClose, SavePaymentAndClear;
        public event CustomerEventHandler FindInvoices;
        public event EventHandler ListCustomers, ListPaymentMethods;

        public PaymentForm() : this(new Payment())
        {
        }

        public PaymentForm(Payment payment) : base(payment, "Customer", "PaymentMethod", "Date", "Amount")
        {
            AddLines(p => p.Invoices, "Number", "Date", "Total");
            // Nothing is raised when the values fail to convert or no customer is chosen, because
            // the sender is then null.
            AddLineButton("Find Invoices", "FindInvoices", () => ReadValues() ? Entity.Customer : null);
        }

        public Payment Payment
        {
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Customer> Customers
        {
            set { Fill("Customer", value); }
        }

        public IList<PaymentMethod> PaymentMethods
        {
            set { Fill("PaymentMethod", value); }
        }
    }

    public class FindCustomerInvoiceForm : ListOfValueForm<Invoice>, IFindCustomerInvoicesView
    {
        /// <summary>
        /// Multi-select, so SelectedInvoices can return several invoices at once.
        /// </summary>
        public FindCustomerInvoiceForm() : base(true, "Number", "Date", "Total")
        {
        }

        public IList<Invoice> Invoices
        {
            set { Items = value; }
        }

        public IList<Invoice> SelectedInvoices
        {
            get { return SelectedItems; }
        }
    }
}
