/*
 * Declares the sales rep editor, which only raises a save event, and the list view, which takes a
 * write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ISalesRepView : IView
    {
        event SalesRepEventHandler SaveSalesRep;
    }

    public interface ISalesRepListView : IView
    {
        event EventHandler ListSalesReps;
        IList<SalesRep> SalesReps { set; }
        event SalesRepEventHandler DeleteSalesRep;
        event SalesRepEventHandler MakeInactiveSalesRep;
    }
}
