/*
 * Edits and lists employees. The six List events run on load, and setting the matching properties
 * refills the combo boxes. Fill requires those fields to be combo boxes, and EditForm makes a
 * combo box only for an Entity-typed property that has no Find event. Name and Salary take the
 * controls that their property types call for.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class EmployeeForm : EditForm<Employee>, IEmployeeView
    {
        public event EmployeeEventHandler SaveEmployee;
        /// <summary>
        /// The base raises these by name when the form loads, so this class needs no code of its
        /// own for them.
        /// </summary>
        public event EventHandler ListPagIbigPremiums, ListPositions, ListDepartments, ListShifts, ListTaxCodes, ListEmployeeTypes;

        public EmployeeForm() : this(new Employee())
        {
        }

        public EmployeeForm(Employee employee) : base(employee, "Name", "Salary", "PagIbigPremium", "Position", "Department", "Shift", "TaxCode", "EmployeeType")
        {
        }

        public IList<PagIbigPremium> PagIbigPremiums
        {
            set { Fill("PagIbigPremium", value); }
        }

        public IList<Position> Positions
        {
            set { Fill("Position", value); }
        }

        public IList<Department> Departments
        {
            set { Fill("Department", value); }
        }

        public IList<Shift> Shifts
        {
            set { Fill("Shift", value); }
        }

        public IList<TaxCode> TaxCodes
        {
            set { Fill("TaxCode", value); }
        }

        public IList<EmployeeType> EmployeeTypes
        {
            set { Fill("EmployeeType", value); }
        }
    }

    public class EmployeeListForm : ListForm<Employee>, IEmployeeListView
    {
        public event EventHandler ListEmployees;
        /// <summary>
        /// These two events give the list its Delete and Make Inactive buttons.
        /// </summary>
        public event EmployeeEventHandler DeleteEmployee, MakeInactiveEmployee;

        public EmployeeListForm() : base("Name", "Salary")
        {
        }

        public IList<Employee> Employees
        {
            set { Records = value; }
        }
    }
}
