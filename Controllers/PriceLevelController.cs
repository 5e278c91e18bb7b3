/*
 * Connects a price level edit view to its service. SavePriceLevel saves or updates the sender and
 * then closes the view. A null view is stored, but no handler is attached to it.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PriceLevelController : IPriceLevelController
    {
        private IPriceLevelService service;
        private IPriceLevelView view;

        public IPriceLevelView View
        {
            get { return view; }
            set
            {
                view = value;

                // The guard lets View be set to null without throwing; the field is still cleared.
                if (view != null)
                {
                    view.SavePriceLevel += (sender, e) =>
                    {
                        service.SaveOrUpdate(sender);
                        view.Close();
                    };
                }
            }
        }
        
        /// <summary>
        /// The service is stored before View is set, so the save handler can call it.
        /// </summary>
        public PriceLevelController(IPriceLevelView view, IPriceLevelService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
