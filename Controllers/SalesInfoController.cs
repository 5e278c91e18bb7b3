/*
 * Binds a sales info edit view to its service and to customer, route and sales rep lookups. Each
 * lookup event fills one pick list with active records. SaveSalesInfo persists the event's sender
 * and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SalesInfoController : ISalesInfoController
    {
        private ISalesInfoService service;
        private ICustomerService customerService;
        private IRouteService routeService;
        private ISalesRepService salesRepService;
        private ISalesInfoView view;

        public ISalesInfoView View
        {
            get { return view; }
            set
            {
                view = value;

                // Lists are loaded only when the view asks for them, and each request queries the
                // service again.
                view.ListCustomers += delegate { view.Customers = customerService.FindActive(); };
                view.ListRoutes += delegate { view.Routes = routeService.FindActive(); };
                view.ListSalesReps += delegate { view.SalesReps = salesRepService.FindActive(); };

                view.SaveSalesInfo += (sender, e) =>
                {
                    // If this throws, Close is skipped and the view stays open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public SalesInfoController(ISalesInfoView view, ISalesInfoService service, ICustomerService customerService, IRouteService routeService, ISalesRepService salesRepService)
        {
            this.service = service;
            this.customerService = customerService;
            this.routeService = routeService;
            this.salesRepService = salesRepService;
            this.View = view;
        }
    }
}
