/*
 * Connects a payment method list view to its service, but only for a non-null view. Listing
 * returns active payment methods only. Delete and make-inactive forward the event's sender to the
 * service without reloading the list.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PaymentMethodListController : IPaymentMethodListController
    {
        private IPaymentMethodService service;
        private IPaymentMethodListView view;

        public IPaymentMethodListView View
        {
            get { return view; }
            set
            {
                view = value;

                // When the view is null, the field is cleared and no events are subscribed.
                if (view != null)
                {
                    view.ListPaymentMethods += (sender, e) => view.PaymentMethods = service.FindActive();

                    view.DeletePaymentMethod += (sender, e) => service.Delete(sender);

                    view.MakeInactivePaymentMethod += (sender, e) => service.MakeInactive(sender);
                }
            }
        }
        
        /// <summary>
        /// The service is stored first, because the handlers attached in the View setter call it.
        /// </summary>
        public PaymentMethodListController(IPaymentMethodListView view, IPaymentMethodService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
