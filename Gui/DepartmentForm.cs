/*
 * Edits and lists departments by name. A new department form starts from an empty Department. The
 * list form raises ListDepartments on load and on Refresh, and it rebinds its grid when
 * Departments is set.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class DepartmentForm : EditForm<Department>, IDepartmentView
    {
        public event DepartmentEventHandler SaveDepartment;

        public DepartmentForm() : this(new Department())
        {
        }

        public DepartmentForm(Department department) : base(department, "Name")
        {
        }
    }

    public class DepartmentListForm : ListForm<Department>, IDepartmentListView
    {
        public event EventHandler ListDepartments;
        public event DepartmentEventHandler DeleteDepartment, MakeInactiveDepartment;

        public DepartmentListForm() : base("Name")
        {
        }

        public IList<Department> Departments
        {
            set { Records = value; }
        }
    }
}
