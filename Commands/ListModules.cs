/*
 * Shows the module list: a list controller joins the list form with a module service over a new
 * NHibernate DAO, and its view is added to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class ListModules : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IModuleListController controller = new ModuleListController(new ModuleListForm(), new ModuleService(new NHibernateModuleDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
