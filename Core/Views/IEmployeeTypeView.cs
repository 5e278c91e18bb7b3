/*
 * Employee type editor and list views. The list view receives types through a set-only property
 * and signals deleting or making inactive a single type.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IEmployeeTypeView : IView
    {
        event EmployeeTypeEventHandler SaveEmployeeType;
    }

    public interface IEmployeeTypeListView : IView
    {
        event EventHandler ListEmployeeTypes;
        IList<EmployeeType> EmployeeTypes { set; }
        event EmployeeTypeEventHandler DeleteEmployeeType;
        event EmployeeTypeEventHandler MakeInactiveEmployeeType;
    }
}
