/*
 * Drives a truck-return view. Its list event fills TruckLoads from the truck-load service, and its
 * save event hands the sender to the return service's SaveOrUpdate and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TruckReturnController : ITruckReturnController
    {
        private ITruckReturnService service;
        private ITruckLoadService truckLoadService;
        private ITruckReturnView view;

        public ITruckReturnView View
        {
            get { return view; }
            set
            {
                view = value;

                view.ListTruckLoads += delegate { view.TruckLoads = truckLoadService.FindAll(); };

                view.SaveTruckReturn += (sender, e) =>
                {
                    // The event's sender is what gets saved, so the view must raise
                    // SaveTruckReturn with the truck return as the sender. If saving throws, Close
                    // is never reached and the view stays open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public TruckReturnController(ITruckReturnView view, ITruckReturnService service, ITruckLoadService truckLoadService)
        {
            this.service = service;
            this.truckLoadService = truckLoadService;
            this.View = view;
        }
    }
}
