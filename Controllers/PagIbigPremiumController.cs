/*
 * Connects a Pag-IBIG premium edit view to its service. When SavePagIbigPremium fires, the sender
 * is saved or updated and the view is closed.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PagIbigPremiumController : IPagIbigPremiumController
    {
        private IPagIbigPremiumService service;
        private IPagIbigPremiumView view;

        public IPagIbigPremiumView View
        {
            get { return view; }
            set
            {
                view = value;

                // Close runs after SaveOrUpdate returns, so the form stays open if the save
                // throws.
                view.SavePagIbigPremium += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is stored before View is set, for the handler attached there.
        /// </summary>
        public PagIbigPremiumController(IPagIbigPremiumView view, IPagIbigPremiumService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
