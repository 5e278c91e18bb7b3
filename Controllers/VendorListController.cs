/*
 * Connects a vendor list view to the vendor service. When a view is assigned, it answers the list
 * request with active vendors and passes delete and make-inactive requests for a single vendor
 * straight to the service. Neither change reloads the list.
 */
using System;
using NBooks.Core;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class VendorListController : IVendorListController
    {
        private IVendorService service;
        private IVendorListView view;

        public IVendorListView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                // A null view gets no handlers, and each non-null assignment adds another set.
                if (view != null)
                {
                    view.ListVendors +=
                        delegate
                        {
                            view.Vendors = service.FindActive();
                        };

                    // The Vendor passed as the event sender is the record acted on, not the view.
                    view.DeleteVendor +=
                        delegate(Vendor sender, EventArgs e)
                        {
                            service.Delete(sender);
                        };

                    view.MakeInactiveVendor +=
                        delegate(Vendor sender, EventArgs e)
                        {
                            service.MakeInactive(sender);
                        };
                }
            }
        }
        public VendorListController(IVendorListView view, IVendorService service)
        {
            this.service = service;
            View = view;
        }
    }
}
