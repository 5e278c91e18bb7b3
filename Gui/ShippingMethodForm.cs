/*
 * Views for shipping methods: an edit form for one and a list form for many, built on the generic
 * bases with the single property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ShippingMethodForm : EditForm<ShippingMethod>, IShippingMethodView
    {
        public event ShippingMethodEventHandler SaveShippingMethod;

        public ShippingMethodForm() : this(new ShippingMethod())
        {
        }

        /// <summary>
        /// The given method becomes the edited entity; the parameterless constructor passes a new
        /// one.
        /// </summary>
        public ShippingMethodForm(ShippingMethod shippingMethod) : base(shippingMethod, "Name")
        {
        }
    }

    public class ShippingMethodListForm : ListForm<ShippingMethod>, IShippingMethodListView
    {
        public event EventHandler ListShippingMethods;
        public event ShippingMethodEventHandler DeleteShippingMethod, MakeInactiveShippingMethod;

        /// <summary>
        /// Uses the same single name as the edit form so both views agree.
        /// </summary>
        public ShippingMethodListForm() : base("Name")
        {
        }

        public IList<ShippingMethod> ShippingMethods
        {
            // Write-only; replaces the base Records.
            set { Records = value; }
        }
    }
}
