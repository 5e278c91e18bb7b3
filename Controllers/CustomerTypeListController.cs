using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Serves a customer type list view by loading active customer types when asked and forwarding
    /// delete and make-inactive requests, with their sender, to the service.
    /// </summary>
    public class CustomerTypeListController : ICustomerTypeListController
    {
        private ICustomerTypeService service;
        private ICustomerTypeListView view;

        public ICustomerTypeListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListCustomerTypes += (sender, e) => view.CustomerTypes = service.FindActive();
                view.DeleteCustomerType += (sender, e) => service.Delete(sender);
                // No list reload follows deactivation here; the view must raise ListCustomerTypes
                // to see the change.
                view.MakeInactiveCustomerType += (sender, e) => service.MakeInactive(sender);
            }
        }

        public CustomerTypeListController(ICustomerTypeListView view, ICustomerTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
