/*
 * Employee form and list views. The form pairs six List events with set-only lists of
 * PagIbigPremium, Position, Department, Shift, TaxCode and EmployeeType records. Of the Premium
 * subclasses, only PagIbigPremium appears here. The list view receives Employees and signals
 * delete or make-inactive for one employee.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IEmployeeView : IView
    {
        event EmployeeEventHandler SaveEmployee;
        event EventHandler ListPagIbigPremiums;
        IList<PagIbigPremium> PagIbigPremiums { set; }
        event EventHandler ListPositions;
        IList<Position> Positions { set; }
        event EventHandler ListDepartments;
        IList<Department> Departments { set; }
        event EventHandler ListShifts;
        IList<Shift> Shifts { set; }
        event EventHandler ListTaxCodes;
        IList<TaxCode> TaxCodes { set; }
        event EventHandler ListEmployeeTypes;
        IList<EmployeeType> EmployeeTypes { set; }
    }

    public interface IEmployeeListView : IView
    {
        event EventHandler ListEmployees;
        IList<Employee> Employees { set; }
        event EmployeeEventHandler DeleteEmployee;
        event EmployeeEventHandler MakeInactiveEmployee;
    }
}
