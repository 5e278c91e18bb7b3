/*
 * Declares the sales info editor, which raises a save event and three lookup events and takes
 * write-only customer, route and sales rep lists. Its list view has no delete or make-inactive
 * events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ISalesInfoView : IView
    {
        event SalesInfoEventHandler SaveSalesInfo;
        event EventHandler ListCustomers;
        IList<Customer> Customers { set; }
        event EventHandler ListRoutes;
        IList<Route> Routes { set; }
        event EventHandler ListSalesReps;
        IList<SalesRep> SalesReps { set; }
    }

    public interface ISalesInfoListView : IView
    {
        event EventHandler ListSalesInfos;
        IList<SalesInfo> SalesInfos { set; }
    }
}
