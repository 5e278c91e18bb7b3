/*
 * Declares the truck load editor, its line item view and its list view. The editor exposes the
 * load through a readable and writable property and takes write-only customer, route and sales rep
 * lists. It raises events for saving, printing, listing lookups, and adding or changing lines.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ITruckLoadView : IView
    {
        TruckLoad TruckLoad { get; set; }
        event TruckLoadEventHandler SaveTruckLoad;
        event EventHandler ListCustomers;
        IList<Customer> Customers { set; }
        event EventHandler ListRoutes;
        IList<Route> Routes { set; }
        event EventHandler ListSalesReps;
        IList<SalesRep> SalesReps { set; }
        event EventHandler AddItem;
        event TruckLoadItemEventHandler ChangeItem;
        /// <summary>
        /// Printing uses the same handler type as saving, so a handler receives the load in the
        /// same way for both.
        /// </summary>
        event TruckLoadEventHandler PrintTruckLoad;
    }

    /// <summary>
    /// The line view holds one TruckLoadItem, readable and writable, and raises FindItem without
    /// carrying the item itself.
    /// </summary>
    public interface ITruckLoadItemView : IView
    {
        TruckLoadItem LoadItem { get; set; }
        event EventHandler FindItem;
    }

    public interface ITruckLoadListView : IView
    {
        event EventHandler ListTruckLoads;
        IList<TruckLoad> TruckLoads { set; }
    }
}
