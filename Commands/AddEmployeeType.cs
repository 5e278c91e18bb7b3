/*
 * Opens an editor for a new employee type: Run builds the form and a service over a new NHibernate
 * DAO, joins them in a controller, and adds the controller's view to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Controllers;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Core.Services;
using NBooks.Data.NHibernate;

namespace NBooks.Commands
{
    public class AddEmployeeType : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IEmployeeTypeController controller = new EmployeeTypeController(new EmployeeTypeForm(), new EmployeeTypeService(new NHibernateEmployeeTypeDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
