/*
 * Declares the truck return editor, which raises save and list-loads events and takes a write-only
 * truck load list, and a list view without delete or make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ITruckReturnView : IView
    {
        event TruckReturnEventHandler SaveTruckReturn;
        event EventHandler ListTruckLoads;
        IList<TruckLoad> TruckLoads { set; }
    }

    public interface ITruckReturnListView : IView
    {
        event EventHandler ListTruckReturns;
        IList<TruckReturn> TruckReturns { set; }
    }
}
