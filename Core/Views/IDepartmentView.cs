/*
 * Department editor and list views. The list view takes departments write-only and raises delete
 * and make-inactive events for one department.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IDepartmentView : IView
    {
        event DepartmentEventHandler SaveDepartment;
    }

    public interface IDepartmentListView : IView
    {
        event EventHandler ListDepartments;
        IList<Department> Departments { set; }
        event DepartmentEventHandler DeleteDepartment;
        event DepartmentEventHandler MakeInactiveDepartment;
    }
}
