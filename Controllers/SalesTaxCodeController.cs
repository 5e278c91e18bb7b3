/*
 * Handles saving for a sales tax code edit view: SaveSalesTaxCode hands the event's sender to
 * SaveOrUpdate and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SalesTaxCodeController : ISalesTaxCodeController
    {
        private ISalesTaxCodeService service;
        private ISalesTaxCodeView view;

        public ISalesTaxCodeView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveSalesTaxCode += (sender, e) =>
                {
                    // If SaveOrUpdate throws, Close is never reached and the view remains open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public SalesTaxCodeController(ISalesTaxCodeView view, ISalesTaxCodeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
