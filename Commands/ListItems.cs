/*
 * Shows the item list by giving a list controller the list form and an item service over a new
 * NHibernate DAO, then adding its view to the workbench.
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
    public class ListItems : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IItemListController controller = new ItemListController(new ItemListForm(), new ItemService(new NHibernateItemDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
