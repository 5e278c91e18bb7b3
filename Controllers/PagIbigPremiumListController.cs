/*
 * Connects a Pag-IBIG premium list view to its service. The list request loads only active
 * premiums into the view. Delete and make-inactive requests hand the event's sender to the service
 * and leave the displayed list unchanged.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PagIbigPremiumListController : IPagIbigPremiumListController
    {
        private IPagIbigPremiumService service;
        private IPagIbigPremiumListView view;

        public IPagIbigPremiumListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The view field is read when the event runs, so results go to the view held at
                // that moment.
                view.ListPagIbigPremiums += (sender, e) => view.PagIbigPremiums = service.FindActive();

                view.DeletePagIbigPremium += (sender, e) => service.Delete(sender);

                view.MakeInactivePagIbigPremium += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is assigned first, because the View setter attaches handlers that use it.
        /// </summary>
        public PagIbigPremiumListController(IPagIbigPremiumListView view, IPagIbigPremiumService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
