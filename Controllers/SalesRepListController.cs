/*
 * Serves a sales rep list view: ListSalesReps loads active reps into SalesReps, and DeleteSalesRep
 * and MakeInactiveSalesRep pass their sender to the matching service call.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SalesRepListController : ISalesRepListController
    {
        private ISalesRepService service;
        private ISalesRepListView view;

        public ISalesRepListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListSalesReps += (sender, e) => view.SalesReps = service.FindActive();
                // The list is not reloaded after either call; the view shows the change once it
                // raises ListSalesReps again.
                view.DeleteSalesRep += (sender, e) => service.Delete(sender);
                view.MakeInactiveSalesRep += (sender, e) => service.MakeInactive(sender);
            }
        }

        public SalesRepListController(ISalesRepListView view, ISalesRepService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
