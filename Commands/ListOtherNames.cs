/*
 * Shows the other-name list by giving a list controller the list form and a service over a new
 * NHibernate DAO, then adding the controller's view to the workbench.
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
    public class ListOtherNames : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IOtherNameListController controller = new OtherNameListController(new OtherNameListForm(), new OtherNameService(new NHibernateOtherNameDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
