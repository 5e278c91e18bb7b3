/*
 * Wires a vendor edit view to its services by subscribing to the view's events when the view is
 * assigned. List events ask for drop-down data, which the handlers fetch as active records and
 * write back into view properties. The save event persists the vendor and closes the view. The
 * constructor stores the services before assigning the view through the property.
 */
using System;
using NBooks.Core;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class VendorController : IVendorController
    {
        private IVendorService vendorService;
        private IVendorTypeService vendorTypeService;
        private ITermsService termsService;
        private IAccountService accountService;
        private IVendorView view;

        public IVendorView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                // A null view is stored without handlers. Every non-null assignment adds a new
                // set, so assigning the same view twice runs each handler twice.
                if (view != null)
                {
                    // These parameterless anonymous methods ignore the event arguments. They read
                    // the view field when fired, so the data goes to whichever view is current at
                    // that moment.
                    view.ListVendorTypes +=
                        delegate
                        {
                            view.VendorTypes = vendorTypeService.FindActive();
                        };
                    view.ListTerms +=
                        delegate
                        {
                            view.Terms = termsService.FindActive();
                        };
                    // Each of the three pre-fill lists gets its own FindActive call.
                    view.ListAccountPreFill1 +=
                        delegate
                        {
                            view.AccountPreFill1 = accountService.FindActive();
                        };
                    view.ListAccountPreFill2 +=
                        delegate
                        {
                            view.AccountPreFill2 = accountService.FindActive();
                        };
                    view.ListAccountPreFill3 +=
                        delegate
                        {
                            view.AccountPreFill3 = accountService.FindActive();
                        };
                        
                    view.SaveVendor +=
                        delegate(Vendor sender, EventArgs e)
                        {
                            // If SaveOrUpdate throws, Close is not reached and the view stays
                            // open.
                            vendorService.SaveOrUpdate(sender);
                            view.Close();
                        };
                }
            }
        }
        public VendorController(IVendorView view,
            IVendorService service,
            IVendorTypeService vendorTypeService,
            ITermsService termsService,
            IAccountService accountService)
        {
            vendorService = service;
            this.vendorTypeService = vendorTypeService;
            this.termsService = termsService;
            this.accountService = accountService;
            View = view;
        }
    }
}
