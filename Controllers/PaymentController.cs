/*
 * Connects a payment entry view to the customer, payment method, payment and invoice services. The
 * view asks for active customers and active payment methods to fill its lists. It saves a payment
 * either by closing the form or by resetting it to a new empty Payment. When asked for a
 * customer's invoices, the controller pushes the result into a separate find-invoices view and
 * then re-raises the request through its own FindInvoices event.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PaymentController : IPaymentController
    {
        private IPaymentService paymentService;
        private IPaymentMethodService paymentMethodService;
        private ICustomerService customerService;
        private IPaymentView paymentView;

        /// <summary>
        /// This view receives invoice lookups. The field is read only when FindInvoices fires, so
        /// replacing it later redirects results without re-wiring the payment view.
        /// </summary>
        private IFindCustomerInvoicesView findCustomerInvoicesView;
        private IInvoiceService invoiceService;

        public IFindCustomerInvoicesView FindCustomerInvoicesView
        {
            get { return findCustomerInvoicesView; }
            set { findCustomerInvoicesView = value; }
        }

        public IPaymentView PaymentView
        {
            get { return paymentView; }
            set
            {
                paymentView = value;

                // A null view is stored, but no handler is attached to it.
                if (paymentView != null)
                {
                    paymentView.ListCustomers += (sender, e) => paymentView.Customers = customerService.FindActive();

                    paymentView.ListPaymentMethods += (sender, e) =>
                        paymentView.PaymentMethods = paymentMethodService.FindActive();

                    paymentView.SavePaymentAndClose += (sender, e) =>
                    {
                        paymentService.SaveOrUpdate(sender);
                        paymentView.Close();
                    };

                    paymentView.SavePaymentAndClear += (sender, e) =>
                    {
                        paymentService.SaveOrUpdate(sender);
                        // A new Payment clears the form for the next entry while the view stays
                        // open.
                        paymentView.Payment = new Payment();
                    };

                    paymentView.FindInvoices += (sender, e) =>
                    {
                        findCustomerInvoicesView.Invoices = invoiceService.FindByCustomer(sender);
                        
                        // The check skips raising the event when nothing subscribes. Listeners get
                        // the same sender and null event args.
                        if (FindInvoices != null)
                            FindInvoices(sender, null);
                    };
                }
            }
        }
        
        /// <summary>
        /// All services are stored before PaymentView is set, because the handlers attached in its
        /// setter call them.
        /// </summary>
        public PaymentController(
            IPaymentView paymentView, 
            IPaymentService paymentService, 
            ICustomerService customerService, 
            IPaymentMethodService paymentMethodService,
            IFindCustomerInvoicesView findCustomerInvoicesView, 
            IInvoiceService invoiceService)
        {
            this.paymentService = paymentService;
            this.customerService = customerService;
            this.paymentMethodService = paymentMethodService;
            this.invoiceService = invoiceService;

            FindCustomerInvoicesView = findCustomerInvoicesView;
            this.PaymentView = paymentView;
        }
        
        public event CustomerEventHandler FindInvoices;
    }
}
