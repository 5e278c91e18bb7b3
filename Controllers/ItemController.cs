/*
 * Binds an item edit view to the item service and to four lookup services. Each lookup event on
 * the view fills one of its pick lists with active records. SaveItem persists the object the view
 * raises as sender and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ItemController : IItemController
    {
        private IItemService service;
        private IAccountService accountService;
        private ISalesTaxCodeService salesTaxCodeService;
        private IVendorService vendorService;
        private IUnitService unitService;
        private IItemView view;

        public IItemView View
        {
            get { return view; }
            set
            {
                view = value;

                // Each delegate reads the view field when it runs, not when it is attached, so it
                // fills whichever view is assigned at that moment.
                view.ListAccounts += delegate { view.Accounts = accountService.FindActive(); };
                view.ListSalesTaxCodes += delegate { view.SalesTaxCodes = salesTaxCodeService.FindActive(); };
                view.ListVendors += delegate { view.Vendors = vendorService.FindActive(); };
                view.ListUnits += delegate { view.Units = unitService.FindActive(); };

                // If SaveOrUpdate throws, Close is not reached and the view stays open.
                view.SaveItem += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public ItemController(IItemView view, IItemService service, IAccountService accountService, ISalesTaxCodeService salesTaxCodeService, IVendorService vendorService, IUnitService unitService)
        {
            this.service = service;
            this.accountService = accountService;
            this.salesTaxCodeService = salesTaxCodeService;
            this.vendorService = vendorService;
            this.unitService = unitService;
            this.View = view;
        }
    }
}
