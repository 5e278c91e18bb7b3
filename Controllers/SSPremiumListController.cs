/*
 * Serves an SSPremium list view: ListSSPremiums loads active records into SSPremiums, and the
 * delete and make-inactive events pass their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SSPremiumListController : ISSPremiumListController
    {
        private ISSPremiumService service;
        private ISSPremiumListView view;

        public ISSPremiumListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListSSPremiums += (sender, e) => view.SSPremiums = service.FindActive();
                // Neither call reloads the list; the view must raise ListSSPremiums again to
                // reflect the change.
                view.DeleteSSPremium += (sender, e) => service.Delete(sender);
                view.MakeInactiveSSPremium += (sender, e) => service.MakeInactive(sender);
            }
        }

        public SSPremiumListController(ISSPremiumListView view, ISSPremiumService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
