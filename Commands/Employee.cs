/*
 * ListEmployees and AddEmployee build their controllers inside try blocks. An exception thrown
 * while creating the form, services, DAOs or controller, or while adding the view, is logged and
 * shown to the user instead of escaping Run. AddEmployee passes the employee service plus six
 * lookup services.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// ListEmployees
	public class ListEmployees : AbstractCommand
	{
        public override void Run()
        {
            try
            {
                IEmployeeListController controller = new EmployeeListController(new EmployeeListForm(), new EmployeeService(new NHibernateEmployeeDao()));
                WorkbenchSingleton.AddChild(controller.View);
            }
            catch (System.Exception err)
            {
                // Only the message is logged and shown, so the stack trace is not kept here.
                LoggingService.Error(err.Message);
                MessageService.ShowError(err.Message);
            }
        }
	}

	// AddEmployee
	public class AddEmployee : AbstractCommand
	{
		public override void Run()
		{
            try
            {
                // Departments come from the same DepartmentService and DAO types that the
                // department commands use.
                IEmployeeController controller = new EmployeeController(new EmployeeForm(),
                    new EmployeeService(new NBooks.Data.NHibernate.NHibernateEmployeeDao()),
                    new PagIbigPremiumService(new NBooks.Data.NHibernate.NHibernatePagIbigPremiumDao()),
                    new PositionService(new NBooks.Data.NHibernate.NHibernatePositionDao()),
                    new DepartmentService(new NHibernateDepartmentDao()),
                    new ShiftService(new NBooks.Data.NHibernate.NHibernateShiftDao()),
                    new TaxCodeService(new NHibernateTaxCodeDao()),
                    new EmployeeTypeService(new NHibernateEmployeeTypeDao()));
                WorkbenchSingleton.AddChild(controller.View);
            }
            catch (System.Exception err)
            {

                // Handled the same way as in ListEmployees: the message is logged first, then
                // shown.
                LoggingService.Error(err.Message);
                MessageService.ShowError(err.Message);
            }
        }
	}
}
