/*
 * Records a customer payment with its date, method, amount and the invoices it covers. AddInvoices
 * merges a list of invoices into Invoices and skips any entry already held.
 */
using System;
using System.Collections.Generic;

namespace NBooks.Core.Models
{
    public class Payment : Entity
    {
        /// <summary>
        /// The date defaults to today, and the invoice list starts empty so AddInvoices can run
        /// straight away.
        /// </summary>
        public Payment()
        {
            Date = DateTime.Today;
            Invoices = new List<Invoice>();
        }

        public DateTime Date { get; set; }
        public Customer Customer { get; set; }
        public PaymentMethod PaymentMethod { get; set; }
        public decimal Amount { get; set; }
        public IList<Invoice> Invoices { get; set; }

        public void AddInvoices(IList<Invoice> invoices)
        {
            // Each invoice is tested with Contains, so calling this twice with the same list
            // leaves the collection unchanged.
            foreach (Invoice invoice in invoices)
            {
                if (!Invoices.Contains(invoice))
                    Invoices.Add(invoice);
            }
        }
    }
}
