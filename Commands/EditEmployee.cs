/*
 * Opens an editor for an existing employee. The constructor stores the employee, and Run passes it
 * to the form. Run also supplies services for employees, Pag-Ibig premiums, positions,
 * departments, shifts, tax codes and employee types.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Util;
using NBooks.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Core.Services;
using NBooks.Data.NHibernate;

namespace NBooks.Commands
{
    public class EditEmployee : AbstractCommand
    {
        /// <summary>
        /// The employee to edit; it is read only when Run builds the form.
        /// </summary>
        private Employee employee;

        public EditEmployee(Employee employee)
        {
            this.employee = employee;
        }

        #region ICommand Members

        public override void Run()
        {
            try
            {
                IEmployeeController controller = new EmployeeController(new EmployeeForm(employee), new EmployeeService(new NHibernateEmployeeDao()), new PagIbigPremiumService(new NHibernatePagIbigPremiumDao()),
                    new PositionService(new NHibernatePositionDao()), new DepartmentService(new NHibernateDepartmentDao()), new ShiftService(new NHibernateShiftDao()),
                    new TaxCodeService(new NHibernateTaxCodeDao()), new EmployeeTypeService(new NHibernateEmployeeTypeDao()));
                WorkbenchSingleton.AddChild(controller.View);
                
            }
            catch (Exception ex)
            {
                // Any exception thrown while building the controller or adding its view is logged
                // and then shown to the user. Run therefore returns normally instead of passing
                // the exception on.
                LoggingService.Error(ex.Message);
                MessageService.ShowError(ex.Message);
            }
        }

        #endregion
    }
}
