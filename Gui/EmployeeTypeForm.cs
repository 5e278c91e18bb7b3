/*
 * Edits and lists employee types by name. The list form's Delete and Make Inactive buttons raise
 * the matching event with the selected row and then raise ListEmployeeTypes so the grid reloads;
 * with no row selected they do nothing.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class EmployeeTypeForm : EditForm<EmployeeType>, IEmployeeTypeView
    {
        public event EmployeeTypeEventHandler SaveEmployeeType;

        public EmployeeTypeForm() : this(new EmployeeType())
        {
        }

        public EmployeeTypeForm(EmployeeType employeeType) : base(employeeType, "Name")
        {
        }
    }

    public class EmployeeTypeListForm : ListForm<EmployeeType>, IEmployeeTypeListView
    {
        public event EventHandler ListEmployeeTypes;
        public event EmployeeTypeEventHandler DeleteEmployeeType, MakeInactiveEmployeeType;

        public EmployeeTypeListForm() : base("Name")
        {
        }

        public IList<EmployeeType> EmployeeTypes
        {
            set { Records = value; }
        }
    }
}
