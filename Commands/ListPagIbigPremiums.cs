/*
 * Shows the Pag-Ibig premium list: the list form and a service over a new NHibernate DAO are
 * joined in a list controller, and its view is added to the workbench.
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
    public class ListPagIbigPremiums : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IPagIbigPremiumListController controller = new PagIbigPremiumListController(new PagIbigPremiumListForm(), new PagIbigPremiumService(new NHibernatePagIbigPremiumDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
