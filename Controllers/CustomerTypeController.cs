using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Links a customer type form to its service, so that saving passes the sender to SaveOrUpdate
    /// and then closes the form.
    /// </summary>
    public class CustomerTypeController : ICustomerTypeController
    {
        private ICustomerTypeService service;
        private ICustomerTypeView view;

        public ICustomerTypeView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveCustomerType += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public CustomerTypeController(ICustomerTypeView view, ICustomerTypeService service)
        {
            this.service = service;
            // Set after the service because the save handler uses the service field when the view
            // fires the event.
            this.View = view;
        }
    }
}
