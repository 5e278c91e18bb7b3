/*
 * Declares the shipping method editor, which only raises a save event, and its list view, which
 * receives a write-only list of methods and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IShippingMethodView : IView
    {
        event ShippingMethodEventHandler SaveShippingMethod;
    }

    public interface IShippingMethodListView : IView
    {
        event EventHandler ListShippingMethods;
        IList<ShippingMethod> ShippingMethods { set; }
        event ShippingMethodEventHandler DeleteShippingMethod;
        event ShippingMethodEventHandler MakeInactiveShippingMethod;
    }
}
