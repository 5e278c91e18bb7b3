/*
 * Payment form with two save events, SavePaymentAndClose and SavePaymentAndClear. FindInvoices is
 * typed by CustomerEventHandler rather than a payment handler. The form also takes set-only
 * customer and payment method lists.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPaymentView : IView
    {
        Payment Payment { get; set; }
        event PaymentEventHandler SavePaymentAndClose;
        event PaymentEventHandler SavePaymentAndClear;
        event CustomerEventHandler FindInvoices;
        event EventHandler ListCustomers;
        IList<Customer> Customers { set; }
        event EventHandler ListPaymentMethods;
        IList<PaymentMethod> PaymentMethods { set; }
    }
}
