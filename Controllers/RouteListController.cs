/*
 * Serves a route list view: ListRoutes loads active routes, and DeleteRoute and MakeInactiveRoute
 * hand their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class RouteListController : IRouteListController
    {
        private IRouteService service;
        private IRouteListView view;

        public IRouteListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListRoutes += (sender, e) => view.Routes = service.FindActive();
                // These handlers do not refresh the list; the routes shown change only when the
                // view raises ListRoutes again.
                view.DeleteRoute += (sender, e) => service.Delete(sender);
                view.MakeInactiveRoute += (sender, e) => service.MakeInactive(sender);
            }
        }

        public RouteListController(IRouteListView view, IRouteService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
