/*
 * Views for purchase orders and their lines: the order form shows header fields plus a grid of
 * items with buttons that raise item events, an item form edits one line, and a list form shows
 * orders. Vendor and Class choices arrive through write-only list properties that call Fill with
 * the same names given to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PurchaseOrderForm : EditForm<PurchaseOrder>, IPurchaseOrderView
    {
        public event PurchaseOrderEventHandler SavePurchaseOrder;
        public event EventHandler ListVendors, ListClasses, AddItem;
        public event PurchaseOrderItemEventHandler ChangeItem;

        public PurchaseOrderForm() : this(new PurchaseOrder())
        {
        }

        public PurchaseOrderForm(PurchaseOrder order) : base(order, "Number", "Date", "Vendor", "Class")
        {
            // The grid comes from the order's Items with four columns; Amount appears only here,
            // not on the item form.
            DataGridView lines = AddLines(o => o.Items, "Item", "Quantity", "Rate", "Amount");
            // The event name string matches the AddItem event declared above; the form itself is
            // the value supplied.
            AddLineButton("Add Item", "AddItem", () => this);
            // The lambda captures the grid, so the selected row is read when the button is used,
            // not at construction.
            AddLineButton("Change Item", "ChangeItem", () => FormLayout.Selected(lines));
        }

        public PurchaseOrder PurchaseOrder
        {
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Vendor> Vendors
        {
            // The key "Vendor" must match the name passed to the base constructor.
            set { Fill("Vendor", value); }
        }

        public IList<Class> Classes
        {
            set { Fill("Class", value); }
        }
    }

    public class PurchaseOrderItemForm : EditForm<PurchaseOrderItem>, IPurchaseOrderItemView
    {
        public event EventHandler FindItem;

        public PurchaseOrderItemForm() : this(new PurchaseOrderItem())
        {
        }

        public PurchaseOrderItemForm(PurchaseOrderItem item) : base(item, "Item", "Quantity", "Rate")
        {
        }

        public PurchaseOrderItem OrderItem
        {
            get { return Entity; }
            set { Entity = value; }
        }
    }

    public class PurchaseOrderListForm : ListForm<PurchaseOrder>, IPurchaseOrderListView
    {
        public event EventHandler ListPurchaseOrders;

        /// <summary>
        /// The list shows Total in place of Class.
        /// </summary>
        public PurchaseOrderListForm() : base("Number", "Date", "Vendor", "Total")
        {
        }

        public IList<PurchaseOrder> PurchaseOrders
        {
            set { Records = value; }
        }
    }
}
