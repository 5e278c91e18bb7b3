/*
 * Declares the vendor editor and vendor list view. The editor pairs each lookup event with a
 * write-only list: vendor types, terms, and three separate account lists.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IVendorView : IView
    {
        event VendorEventHandler SaveVendor;
        event EventHandler ListVendorTypes;
        IList<VendorType> VendorTypes { set; }
        event EventHandler ListTerms;
        IList<Terms> Terms { set; }
        /// <summary>
        /// Each of the three account lists has its own event and property, so each one can be
        /// filled on its own.
        /// </summary>
        event EventHandler ListAccountPreFill1;
        IList<Account> AccountPreFill1 { set; }
        event EventHandler ListAccountPreFill2;
        IList<Account> AccountPreFill2 { set; }
        event EventHandler ListAccountPreFill3;
        IList<Account> AccountPreFill3 { set; }
    }

    public interface IVendorListView : IView
    {
        event EventHandler ListVendors;
        IList<Vendor> Vendors { set; }
        event VendorEventHandler DeleteVendor;
        event VendorEventHandler MakeInactiveVendor;
    }
}
