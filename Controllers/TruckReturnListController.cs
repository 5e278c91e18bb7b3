/*
 * Fills a truck-return list view: whenever the view raises its list event, the controller sets the
 * view's TruckReturns to whatever the truck-return service's FindAll returns.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TruckReturnListController : ITruckReturnListController
    {
        private ITruckReturnService service;
        private ITruckReturnListView view;

        public ITruckReturnListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListTruckReturns += (sender, e) => view.TruckReturns = service.FindAll();
            }
        }

        public TruckReturnListController(ITruckReturnListView view, ITruckReturnService service)
        {
            this.service = service;
            // Assigned through the property rather than the field, so the view's list event is
            // wired to the handler.
            this.View = view;
        }
    }
}
