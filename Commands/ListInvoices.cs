/*
 * Shows the invoice list by joining a list form with an invoice service over a new NHibernate DAO
 * and adding the controller's view to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Services;
using NBooks.Core.Services;
using NBooks.Data.NHibernate;

namespace NBooks.Commands
{
    public class ListInvoices : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IInvoiceListController controller = new InvoiceListController(new InvoiceListForm(), new InvoiceService(new NHibernateInvoiceDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
