/*
 * Contract for a purchase order controller that exposes the order, order-item and item lookup
 * views, with events for changing an item and for finding one. A second contract exposes the order
 * list view.
 */
using System;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPurchaseOrderController
    {
        IPurchaseOrderView OrderView { get; }
        IPurchaseOrderItemView OrderItemView { get; }
        IListOfValueView<Item> ListOfValueView { get; }
        event PurchaseOrderItemEventHandler ItemChanging;
        event EventHandler FindItem;
    }

    public interface IPurchaseOrderListController
    {
        IPurchaseOrderListView View { get; }
    }
}
