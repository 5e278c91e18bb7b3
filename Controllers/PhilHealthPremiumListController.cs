/*
 * Connects a PhilHealth premium list view to its service. The list request loads only active
 * premiums into the view. Delete and make-inactive requests forward the event's sender to the
 * service and leave the displayed list as it is.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PhilHealthPremiumListController : IPhilHealthPremiumListController
    {
        private IPhilHealthPremiumService service;
        private IPhilHealthPremiumListView view;

        public IPhilHealthPremiumListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The view field is read when the event fires, so results reach the view held at
                // that time.
                view.ListPhilHealthPremiums += (sender, e) => view.PhilHealthPremiums = service.FindActive();

                view.DeletePhilHealthPremium += (sender, e) => service.Delete(sender);

                view.MakeInactivePhilHealthPremium += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is assigned first, because the handlers attached by the View setter call it.
        /// </summary>
        public PhilHealthPremiumListController(IPhilHealthPremiumListView view, IPhilHealthPremiumService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
