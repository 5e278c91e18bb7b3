/*
 * Contract for a payment controller that exposes the payment view and a customer-invoice search
 * view, with an event for finding invoices.
 */
using System;
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPaymentController
    {
        IPaymentView PaymentView { get; }
        IFindCustomerInvoicesView FindCustomerInvoicesView { get; }
        event CustomerEventHandler FindInvoices;
    }
}
