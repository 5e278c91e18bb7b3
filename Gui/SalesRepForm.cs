/*
 * An edit form for one sales rep and a list form for many, both given the single property name
 * "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class SalesRepForm : EditForm<SalesRep>, ISalesRepView
    {
        public event SalesRepEventHandler SaveSalesRep;

        /// <summary>
        /// With no argument the form edits a new SalesRep.
        /// </summary>
        public SalesRepForm() : this(new SalesRep())
        {
        }

        public SalesRepForm(SalesRep salesRep) : base(salesRep, "Name")
        {
        }
    }

    public class SalesRepListForm : ListForm<SalesRep>, ISalesRepListView
    {
        public event EventHandler ListSalesReps;
        public event SalesRepEventHandler DeleteSalesRep, MakeInactiveSalesRep;

        public SalesRepListForm() : base("Name")
        {
        }

        public IList<SalesRep> SalesReps
        {
            // Write-only; the base Records receives the rows.
            set { Records = value; }
        }
    }
}
