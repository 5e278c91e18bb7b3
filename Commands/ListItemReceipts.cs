/*
 * Shows the item-receipt list: a list controller joins the list form and a receipt service over a
 * new NHibernate DAO, and its view is added to the workbench.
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
    public class ListItemReceipts : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IItemReceiptListController controller = new ItemReceiptListController(new ItemReceiptListForm(), new ItemReceiptService(new NHibernateItemReceiptDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
