/*
 * Serves a sales tax code list view: ListSalesTaxCodes loads active codes into it, while the
 * delete and make-inactive events pass their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SalesTaxCodeListController : ISalesTaxCodeListController
    {
        private ISalesTaxCodeService service;
        private ISalesTaxCodeListView view;

        public ISalesTaxCodeListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListSalesTaxCodes += (sender, e) => view.SalesTaxCodes = service.FindActive();
                // Neither handler refreshes the list; the view must raise ListSalesTaxCodes again
                // to see the result.
                view.DeleteSalesTaxCode += (sender, e) => service.Delete(sender);
                view.MakeInactiveSalesTaxCode += (sender, e) => service.MakeInactive(sender);
            }
        }

        public SalesTaxCodeListController(ISalesTaxCodeListView view, ISalesTaxCodeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
