/*
 * Handles saving for a route edit view: SaveRoute passes the event's sender to SaveOrUpdate and
 * then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class RouteController : IRouteController
    {
        private IRouteService service;
        private IRouteView view;

        public IRouteView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveRoute += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public RouteController(IRouteView view, IRouteService service)
        {
            this.service = service;
            // Assigning through the property, not the field, is what attaches the save handler.
            this.View = view;
        }
    }
}
