/*
 * Connects a payment method edit view to its service. SavePaymentMethod saves or updates the
 * sender and then closes the view. Setting a null view stores it without attaching anything.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PaymentMethodController : IPaymentMethodController
    {
        private IPaymentMethodService service;
        private IPaymentMethodView view;

        public IPaymentMethodView View
        {
            get { return view; }
            set
            {
                view = value;

                // The guard stops a null assignment from throwing while still clearing the field.
                if (view != null)
                {
                    view.SavePaymentMethod += (sender, e) =>
                    {
                        service.SaveOrUpdate(sender);
                        view.Close();
                    };
                }
            }
        }
        
        /// <summary>
        /// The service is assigned before View, so the save handler can use it.
        /// </summary>
        public PaymentMethodController(IPaymentMethodView view, IPaymentMethodService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
