/*
 * Shows the loan-type list by joining the list form and a service over a new NHibernate DAO in a
 * list controller and adding its view to the workbench.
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
    public class ListLoanTypes : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            ILoanTypeListController controller = new LoanTypeListController(new LoanTypeListForm(), new LoanTypeService(new NHibernateLoanTypeDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
