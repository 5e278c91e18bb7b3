/*
 * Connects a period list view to its service. Listing shows only active periods. Delete and
 * make-inactive requests hand the event's sender to the service without reloading the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PeriodListController : IPeriodListController
    {
        private IPeriodService service;
        private IPeriodListView view;

        public IPeriodListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The result goes through the view field, which is read when the event runs.
                view.ListPeriods += (sender, e) => view.Periods = service.FindActive();

                view.DeletePeriod += (sender, e) => service.Delete(sender);

                view.MakeInactivePeriod += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is assigned first, because the View setter attaches handlers that use it.
        /// </summary>
        public PeriodListController(IPeriodListView view, IPeriodService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
