/*
 * Serves a shipping method list view: ListShippingMethods loads active methods into it, and the
 * delete and make-inactive events hand their sender to the matching service method.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ShippingMethodListController : IShippingMethodListController
    {
        private IShippingMethodService service;
        private IShippingMethodListView view;

        public IShippingMethodListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListShippingMethods += (sender, e) => view.ShippingMethods = service.FindActive();
                // Neither handler reloads the list, so the view shows the change only after
                // ListShippingMethods fires again.
                view.DeleteShippingMethod += (sender, e) => service.Delete(sender);
                view.MakeInactiveShippingMethod += (sender, e) => service.MakeInactive(sender);
            }
        }

        public ShippingMethodListController(IShippingMethodListView view, IShippingMethodService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
