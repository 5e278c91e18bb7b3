/*
 * Declares the purchase order editor, its line item view and its list view. The editor exposes the
 * order through a readable and writable property and takes write-only vendor and class lists. It
 * raises events to save, to list lookups, to add a line and to change a line. Only ChangeItem
 * carries a typed purchase order item handler.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPurchaseOrderView : IView
    {
        PurchaseOrder PurchaseOrder { get; set; }
        event PurchaseOrderEventHandler SavePurchaseOrder;
        event EventHandler ListVendors;
        IList<Vendor> Vendors { set; }
        event EventHandler ListClasses;
        IList<Class> Classes { set; }
        event EventHandler AddItem;
        event PurchaseOrderItemEventHandler ChangeItem;
    }

    public interface IPurchaseOrderItemView : IView
    {
        PurchaseOrderItem OrderItem { get; set; }
        event EventHandler FindItem;
    }

    public interface IPurchaseOrderListView : IView
    {
        event EventHandler ListPurchaseOrders;
        IList<PurchaseOrder> PurchaseOrders { set; }
    }
}
