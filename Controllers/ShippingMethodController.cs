/*
 * Handles saving for a shipping method edit view: SaveShippingMethod passes the event's sender to
 * SaveOrUpdate and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ShippingMethodController : IShippingMethodController
    {
        private IShippingMethodService service;
        private IShippingMethodView view;

        public IShippingMethodView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveShippingMethod += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public ShippingMethodController(IShippingMethodView view, IShippingMethodService service)
        {
            this.service = service;
            // Setting the property, rather than the field, attaches the save handler; a null view
            // throws there.
            this.View = view;
        }
    }
}
