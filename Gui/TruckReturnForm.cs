/*
 * Views for truck returns: the edit form links a return to a truck load chosen from a list it is
 * given, and the list form shows the same four properties.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class TruckReturnForm : EditForm<TruckReturn>, ITruckReturnView
    {
        public event TruckReturnEventHandler SaveTruckReturn;
        public event EventHandler ListTruckLoads;

        public TruckReturnForm() : this(new TruckReturn())
        {
        }

        /// <summary>
        /// "TruckLoad" here is the key the TruckLoads setter passes to Fill.
        /// </summary>
        public TruckReturnForm(TruckReturn truckReturn) : base(truckReturn, "Number", "Date", "TruckLoad", "Remarks")
        {
        }

        public IList<TruckLoad> TruckLoads
        {
            // Fills the TruckLoad field; the key must match the constructor name.
            set { Fill("TruckLoad", value); }
        }
    }

    public class TruckReturnListForm : ListForm<TruckReturn>, ITruckReturnListView
    {
        public event EventHandler ListTruckReturns;

        public TruckReturnListForm() : base("Number", "Date", "TruckLoad", "Remarks")
        {
        }

        public IList<TruckReturn> TruckReturns
        {
            // Write-only; rows go to the base Records.
            set { Records = value; }
        }
    }
}
