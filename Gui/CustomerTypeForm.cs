/*
 * Edits and lists customer types, each shown by name. Neither class raises its events itself:
 * EditForm and ListForm look them up by the prefixes Save, List, Delete and MakeInactive, so
 * renaming an event changes which buttons the form shows.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class CustomerTypeForm : EditForm<CustomerType>, ICustomerTypeView
    {
        public event CustomerTypeEventHandler SaveCustomerType;

        public CustomerTypeForm() : this(new CustomerType())
        {
        }

        public CustomerTypeForm(CustomerType customerType) : base(customerType, "Name")
        {
        }
    }

    public class CustomerTypeListForm : ListForm<CustomerType>, ICustomerTypeListView
    {
        public event EventHandler ListCustomerTypes;
        public event CustomerTypeEventHandler DeleteCustomerType, MakeInactiveCustomerType;

        public CustomerTypeListForm() : base("Name")
        {
        }

        public IList<CustomerType> CustomerTypes
        {
            set { Records = value; }
        }
    }
}
