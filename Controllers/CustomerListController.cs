/*
 * Serves a customer list view by loading active customers on request and passing the event's
 * sender to the service for delete and make-inactive.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CustomerListController : ICustomerListController
    {
        private ICustomerService service;
        private ICustomerListView view;

        public ICustomerListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListCustomers += (sender, e) => view.Customers = service.FindActive();
                view.DeleteCustomer += (sender, e) => service.Delete(sender);
                // Neither delete nor make-inactive reloads Customers; the view updates only when
                // it raises ListCustomers again.
                view.MakeInactiveCustomer += (sender, e) => service.MakeInactive(sender);
            }
        }

        public CustomerListController(ICustomerListView view, ICustomerService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
