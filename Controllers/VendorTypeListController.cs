/*
 * Connects a vendor type list view to the vendor type service by subscribing to its events on
 * assignment. The list request is answered with active vendor types. Delete and make-inactive
 * requests forward the sent vendor type to the service without reloading the list.
 */
using System;
using NBooks.Core;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class VendorTypeListController : IVendorTypeListController
    {
        private IVendorTypeService service;
        private IVendorTypeListView view;

        public IVendorTypeListView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                // Null views get no handlers, and reassigning a view subscribes its handlers
                // again.
                if (view != null)
                {
                    view.ListVendorTypes +=
                        delegate
                        {
                            // Reads the view field when the event fires, so it fills the view
                            // current at that time.
                            view.VendorTypes = service.FindActive();
                        };

                    view.DeleteVendorType +=
                        delegate(VendorType sender, EventArgs e)
                        {
                            service.Delete(sender);
                        };

                    view.MakeInactiveVendorType +=
                        delegate(VendorType sender, EventArgs e)
                        {
                            service.MakeInactive(sender);
                        };
                }
            }
        }
        public VendorTypeListController(IVendorTypeListView view, IVendorTypeService service)
        {
            this.service = service;
            View = view;
        }
    }
}
