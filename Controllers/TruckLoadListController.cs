/*
 * Fills a truck-load list view: whenever the view raises its list event, the controller sets the
 * view's TruckLoads to whatever the truck-load service's FindAll returns.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TruckLoadListController : ITruckLoadListController
    {
        private ITruckLoadService service;
        private ITruckLoadListView view;

        public ITruckLoadListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListTruckLoads += (sender, e) => view.TruckLoads = service.FindAll();
            }
        }

        public TruckLoadListController(ITruckLoadListView view, ITruckLoadService service)
        {
            this.service = service;
            // Assigned through the property rather than the field, so the view's list event gets
            // its handler; the handler reads the service only when the event fires.
            this.View = view;
        }
    }
}
