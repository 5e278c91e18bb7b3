/*
 * Connects a vendor type edit view to its service. Once the view is assigned, its save event is
 * handled by persisting the vendor type it sends and then closing the view.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class VendorTypeController : IVendorTypeController
    {
        private IVendorTypeService service;
        private IVendorTypeView view;

        public IVendorTypeView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                if (view != null)
                {
                    view.SaveVendorType +=
                        delegate(VendorType sender, EventArgs e)
                        {
                            // Close runs only after SaveOrUpdate returns, so a failed save leaves
                            // the view open.
                            service.SaveOrUpdate(sender);
                            view.Close();
                        };
                }
            }
        }
        public VendorTypeController(IVendorTypeView view, IVendorTypeService service)
        {
            this.service = service;
            View = view;
        }
    }
}
