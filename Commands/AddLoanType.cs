/*
 * Opens an editor for a new loan type: the form and a service over a new NHibernate DAO go into a
 * controller, and the controller's view is added to the workbench.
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
    public class AddLoanType : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            ILoanTypeController controller = new LoanTypeController(new LoanTypeForm(), new LoanTypeService(new NHibernateLoanTypeDao())); 
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
