/*
 * Fills a purchase order list view on request: ListPurchaseOrders assigns every order from
 * FindAll, active or not, to the view's PurchaseOrders property.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PurchaseOrderListController : IPurchaseOrderListController
    {
        private IPurchaseOrderService service;
        private IPurchaseOrderListView view;

        public IPurchaseOrderListView View
        {
            get { return view; }
            set
            {
                view = value;
                // The handler reads the view field when it runs, so it writes to whichever view is
                // assigned at that time.
                view.ListPurchaseOrders += (sender, e) => view.PurchaseOrders = service.FindAll();
            }
        }

        public PurchaseOrderListController(IPurchaseOrderListView view, IPurchaseOrderService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
