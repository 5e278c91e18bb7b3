/*
 * Shows the employee-type list: a list form and a service over a new NHibernate DAO are joined in
 * a list controller, and its view is added to the workbench.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Core.Services;
using NBooks.Data.NHibernate;

namespace NBooks.Commands
{
    public class ListEmployeeTypes : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IEmployeeTypeListController controller = new EmployeeTypeListController(new EmployeeTypeListForm(), new EmployeeTypeService(new NHibernateEmployeeTypeDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
