/*
 * Customer type editor and list views. The list view receives types through a set-only property
 * and signals deleting or making inactive one type.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ICustomerTypeView : IView
    {
        event CustomerTypeEventHandler SaveCustomerType;
    }

    public interface ICustomerTypeListView : IView
    {
        event EventHandler ListCustomerTypes;
        IList<CustomerType> CustomerTypes { set; }
        event CustomerTypeEventHandler DeleteCustomerType;
        event CustomerTypeEventHandler MakeInactiveCustomerType;
    }
}
