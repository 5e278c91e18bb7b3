/*
 * An edit form for one vendor type and a list form for many, both given the single property name
 * "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class VendorTypeForm : EditForm<VendorType>, IVendorTypeView
    {
        public event VendorTypeEventHandler SaveVendorType;

        /// <summary>
        /// A new VendorType backs the form when adding.
        /// </summary>
        public VendorTypeForm() : this(new VendorType())
        {
        }

        public VendorTypeForm(VendorType vendorType) : base(vendorType, "Name")
        {
        }
    }

    public class VendorTypeListForm : ListForm<VendorType>, IVendorTypeListView
    {
        public event EventHandler ListVendorTypes;
        public event VendorTypeEventHandler DeleteVendorType, MakeInactiveVendorType;

        public VendorTypeListForm() : base("Name")
        {
        }

        public IList<VendorType> VendorTypes
        {
            // Write-only; replaces the base Records.
            set { Records = value; }
        }
    }
}
