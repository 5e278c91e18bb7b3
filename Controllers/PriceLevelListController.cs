/*
 * Connects a price level list view to its service, but only when the view is non-null. A list
 * request returns active price levels only. Delete and make-inactive requests hand the event's
 * sender to the service and do not reload the list.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PriceLevelListController : IPriceLevelListController
    {
        private IPriceLevelService service;
        private IPriceLevelListView view;

        public IPriceLevelListView View
        {
            get { return view; }
            set
            {
                view = value;

                // With a null view, the field is cleared and no events are subscribed.
                if (view != null)
                {
                    view.ListPriceLevels += (sender, e) => view.PriceLevels = service.FindActive();

                    view.DeletePriceLevel += (sender, e) => service.Delete(sender);

                    view.MakeInactivePriceLevel += (sender, e) => service.MakeInactive(sender);
                }
            }
        }
        
        /// <summary>
        /// The service is assigned first, because the handlers attached in the View setter call it.
        /// </summary>
        public PriceLevelListController(IPriceLevelListView view, IPriceLevelService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
