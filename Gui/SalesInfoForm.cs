/*
 * Views for sales info entries: the edit form has three lookup fields, Customer, Route and
 * SalesRep, whose choices come through write-only list properties, and the list form shows the
 * same five properties as the edit form.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class SalesInfoForm : EditForm<SalesInfo>, ISalesInfoView
    {
        public event SalesInfoEventHandler SaveSalesInfo;
        /// <summary>
        /// Events a subscriber can answer by setting the matching list property below.
        /// </summary>
        public event EventHandler ListCustomers, ListRoutes, ListSalesReps;

        public SalesInfoForm() : this(new SalesInfo())
        {
        }

        public SalesInfoForm(SalesInfo info) : base(info, "Date", "Customer", "Route", "SalesRep", "Amount")
        {
        }

        public IList<Customer> Customers
        {
            // The key passed to Fill is the same name given to the base constructor; a mismatch
            // would leave that field unfilled.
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

    public class SalesInfoListForm : ListForm<SalesInfo>, ISalesInfoListView
    {
        public event EventHandler ListSalesInfos;

        public SalesInfoListForm() : base("Date", "Customer", "Route", "SalesRep", "Amount")
        {
        }

        public IList<SalesInfo> SalesInfos
        {
            // Rows go to the base Records.
            set { Records = value; }
        }
    }
}
