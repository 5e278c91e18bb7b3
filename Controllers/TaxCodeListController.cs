/*
 * Serves a tax code list view: ListTaxCodes loads active codes into TaxCodes, and the delete and
 * make-inactive events pass their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TaxCodeListController : ITaxCodeListController
    {
        private ITaxCodeService service;
        private ITaxCodeListView view;

        public ITaxCodeListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListTaxCodes += (sender, e) => view.TaxCodes = service.FindActive();
                // Neither call reloads the list; the view shows the result only after raising
                // ListTaxCodes again.
                view.DeleteTaxCode += (sender, e) => service.Delete(sender);
                view.MakeInactiveTaxCode += (sender, e) => service.MakeInactive(sender);
            }
        }

        public TaxCodeListController(ITaxCodeListView view, ITaxCodeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
