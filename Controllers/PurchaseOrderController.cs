/*
 * Coordinates a purchase order form, its line item view and an item pick list. Vendor and class
 * lists come from their services, and saving goes to the order service. Adding a line and changing
 * a line both feed the single ItemChanging event, so one subscriber handles either case.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PurchaseOrderController : IPurchaseOrderController
    {
        private IPurchaseOrderService service;
        private IPurchaseOrderView orderView;
        private IPurchaseOrderItemView orderItemView;
        private IListOfValueView<Item> listOfValueView;

        /// <summary>
        /// For an added line the sender is a fresh PurchaseOrderItem; for a changed line it is
        /// whatever sender the order view raised.
        /// </summary>
        public event PurchaseOrderItemEventHandler ItemChanging;
        public event EventHandler FindItem;

        public IPurchaseOrderView OrderView
        {
            get { return orderView; }
        }

        public IPurchaseOrderItemView OrderItemView
        {
            get { return orderItemView; }
        }

        public IListOfValueView<Item> ListOfValueView
        {
            get { return listOfValueView; }
        }

        public PurchaseOrderController(IPurchaseOrderView orderView, IPurchaseOrderService service, IVendorService vendorService, IClassService classService,
            IItemService itemService, IPurchaseOrderItemView orderItemView, IListOfValueView<Item> listOfValueView)
        {
            this.service = service;
            this.orderView = orderView;
            this.orderItemView = orderItemView;
            this.listOfValueView = listOfValueView;

            orderView.ListVendors += delegate { orderView.Vendors = vendorService.FindActive(); };
            orderView.ListClasses += delegate { orderView.Classes = classService.FindActive(); };
            orderView.AddItem += delegate
            {
                if (ItemChanging != null)
                    ItemChanging(new PurchaseOrderItem(), EventArgs.Empty);
            };
            // The sender and arguments are forwarded unchanged, so subscribers receive the line as
            // the order view identified it.
            orderView.ChangeItem += (sender, e) =>
            {
                if (ItemChanging != null)
                    ItemChanging(sender, e);
            };
            orderView.SavePurchaseOrder += (sender, e) =>
            {
                service.SaveOrUpdate(sender);
                orderView.Close();
            };
            orderItemView.FindItem += delegate
            {
                // The pick list is filled before FindItem is raised, so its subscribers already
                // see the current active items.
                listOfValueView.Items = itemService.FindActive();
                if (FindItem != null)
                    FindItem(this, EventArgs.Empty);
            };
        }
    }
}
