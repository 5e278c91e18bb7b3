/*
 * Declares the vendor type editor, which only raises a save event, and its list view, which takes
 * a write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IVendorTypeView : IView
    {
        event VendorTypeEventHandler SaveVendorType;
    }

    public interface IVendorTypeListView : IView
    {
        event EventHandler ListVendorTypes;
        IList<VendorType> VendorTypes { set; }
        event VendorTypeEventHandler DeleteVendorType;
        event VendorTypeEventHandler MakeInactiveVendorType;
    }
}
