/*
 * Views for vendors: the edit form has five lookup fields, a vendor type, terms and three account
 * pre-fill slots, each filled through its own write-only list property, and the list form shows
 * only Name, Address and Phone.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class VendorForm : EditForm<Vendor>, IVendorView
    {
        public event VendorEventHandler SaveVendor;
        /// <summary>
        /// One list event per lookup field, so each of the three account slots can be filled on its
        /// own.
        /// </summary>
        public event EventHandler ListVendorTypes, ListTerms, ListAccountPreFill1, ListAccountPreFill2, ListAccountPreFill3;

        public VendorForm() : this(new Vendor())
        {
        }

        /// <summary>
        /// Each lookup name here is the key its setter below passes to Fill.
        /// </summary>
        public VendorForm(Vendor vendor) : base(vendor, "Name", "Address", "Phone", "VendorType", "Terms", "AccountPreFill1", "AccountPreFill2", "AccountPreFill3")
        {
        }

        public IList<VendorType> VendorTypes
        {
            set { Fill("VendorType", value); }
        }

        public IList<Terms> Terms
        {
            set { Fill("Terms", value); }
        }

        /// <summary>
        /// The three pre-fill setters take the same Account list type but fill separate fields, so
        /// one list can be set for each slot.
        /// </summary>
        public IList<Account> AccountPreFill1
        {
            set { Fill("AccountPreFill1", value); }
        }

        public IList<Account> AccountPreFill2
        {
            set { Fill("AccountPreFill2", value); }
        }

        public IList<Account> AccountPreFill3
        {
            set { Fill("AccountPreFill3", value); }
        }
    }

    public class VendorListForm : ListForm<Vendor>, IVendorListView
    {
        public event EventHandler ListVendors;
        public event VendorEventHandler DeleteVendor, MakeInactiveVendor;

        public VendorListForm() : base("Name", "Address", "Phone")
        {
        }

        public IList<Vendor> Vendors
        {
            // Rows go to the base Records.
            set { Records = value; }
        }
    }
}
