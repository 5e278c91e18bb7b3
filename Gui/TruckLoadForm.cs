/*
 * Views for truck loads and their lines: the load form shows header fields and a grid of items
 * with buttons for adding, changing and printing, an item form edits one line, and a list form
 * shows loads. Customer, Route and SalesRep choices arrive through write-only list properties that
 * call Fill with the names given to the base constructor.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class TruckLoadForm : EditForm<TruckLoad>, ITruckLoadView
    {
        public event TruckLoadEventHandler SaveTruckLoad, PrintTruckLoad;
        public event EventHandler ListCustomers, ListRoutes, ListSalesReps, AddItem;
        public event TruckLoadItemEventHandler ChangeItem;

        public TruckLoadForm() : this(new TruckLoad())
        {
        }

        public TruckLoadForm(TruckLoad load) : base(load, "Number", "Date", "Customer", "Route", "SalesRep")
        {
            // The grid is built from the load's Items with only Item and Quantity columns.
            DataGridView lines = AddLines(l => l.Items, "Item", "Quantity");
            // The string names the AddItem event declared above; the form itself is the value
            // supplied.
            AddLineButton("Add Item", "AddItem", () => this);
            // The captured grid lets the current selection be read each time the button is used.
            AddLineButton("Change Item", "ChangeItem", () => FormLayout.Selected(lines));
            // The load goes out only if ReadValues returns true; when it returns false the value
            // supplied is null.
            AddLineButton("Print", "PrintTruckLoad", () => ReadValues() ? Entity : null);
        }

        /// <summary>
        /// Typed wrapper over the base Entity for reading back or replacing the edited load.
        /// </summary>
        public TruckLoad TruckLoad
        {
            get { return Entity; }
            set { Entity = value; }
        }

        public IList<Customer> Customers
        {
            set { Fill("Customer", value); }
        }

        public IList<Route> Routes
        {
            set { Fill("Route", value); }
        }

        public IList<SalesRep> SalesReps
        {
            set { Fill("SalesRep", value); }
        }
    }

    public class TruckLoadItemForm : EditForm<TruckLoadItem>, ITruckLoadItemView
    {
        public event EventHandler FindItem;

        public TruckLoadItemForm() : this(new TruckLoadItem())
        {
        }

        public TruckLoadItemForm(TruckLoadItem item) : base(item, "Item", "Quantity")
        {
        }

        public TruckLoadItem LoadItem
        {
            get { return Entity; }
            set { Entity = value; }
        }
    }

    public class TruckLoadListForm : ListForm<TruckLoad>, ITruckLoadListView
    {
        public event EventHandler ListTruckLoads;

        /// <summary>
        /// The list omits Customer, which the edit form shows.
        /// </summary>
        public TruckLoadListForm() : base("Number", "Date", "Route", "SalesRep")
        {
        }

        public IList<TruckLoad> TruckLoads
        {
            set { Records = value; }
        }
    }
}
