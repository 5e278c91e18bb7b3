/*
 * Serves a customer message list view: listing loads the active messages, and delete or
 * make-inactive requests forward the event's sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CustomerMessageListController : ICustomerMessageListController
    {
        private ICustomerMessageService service;
        private ICustomerMessageListView view;

        public ICustomerMessageListView View
        {
            get { return view; }
            set
            {
                view = value;
                // Each list request runs a new FindActive query, so records deactivated since the
                // last request drop out of the list.
                view.ListCustomerMessages += (sender, e) => view.CustomerMessages = service.FindActive();
                view.DeleteCustomerMessage += (sender, e) => service.Delete(sender);
                view.MakeInactiveCustomerMessage += (sender, e) => service.MakeInactive(sender);
            }
        }

        public CustomerMessageListController(ICustomerMessageListView view, ICustomerMessageService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
