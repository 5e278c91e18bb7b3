/*
 * Handles saving for an SSPremium edit view: SaveSSPremium passes the event's sender to
 * SaveOrUpdate and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SSPremiumController : ISSPremiumController
    {
        private ISSPremiumService service;
        private ISSPremiumView view;

        public ISSPremiumView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveSSPremium += (sender, e) =>
                {
                    // Close runs only after SaveOrUpdate returns; if the save throws, the view
                    // stays open with its data.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public SSPremiumController(ISSPremiumView view, ISSPremiumService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
