/*
 * Handles saving for a tax code edit view: SaveTaxCode passes the event's sender to SaveOrUpdate
 * and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TaxCodeController : ITaxCodeController
    {
        private ITaxCodeService service;
        private ITaxCodeView view;

        public ITaxCodeView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveTaxCode += (sender, e) =>
                {
                    // A throw from the save skips Close, so the view stays open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public TaxCodeController(ITaxCodeView view, ITaxCodeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
