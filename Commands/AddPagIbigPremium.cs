/*
 * Opens an editor for a new Pag-Ibig premium: Run joins the form and a service over a new
 * NHibernate DAO in a controller and adds that view to the workbench.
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
    public class AddPagIbigPremium : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IPagIbigPremiumController controller = new PagIbigPremiumController(new PagIbigPremiumForm(), new PagIbigPremiumService(new NHibernatePagIbigPremiumDao())); 
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
