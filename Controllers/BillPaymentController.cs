/*
 * Connects a bill payment form to its service: on the save event, the event's sender goes to
 * SaveOrUpdate and the form is closed.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class BillPaymentController : IBillPaymentController
    {
        private IBillPaymentService service;
        private IBillPaymentView view;

        public IBillPaymentView View
        {
            get { return view; }
            set
            {
                // The save handler is attached inside this setter, so any view assigned here later
                // is wired the same way.
                view = value;

                view.SaveBillPayment += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public BillPaymentController(IBillPaymentView view, IBillPaymentService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
