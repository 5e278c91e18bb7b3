/*
 * Opens an existing Pag-Ibig premium for editing. The stored premium goes to the form, which is
 * joined with a service over a new DAO, and the view is added with a string argument.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Core.Models;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class EditPagIbigPremium : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The premium to edit, handed to PagIbigPremiumForm's constructor when Run executes.
        /// </summary>
        private PagIbigPremium premium;
        public EditPagIbigPremium(PagIbigPremium premium)
        {
            this.premium = premium;
        }

        #region ICommand Members

        public override void Run()
        {
            IPagIbigPremiumController controller = new PagIbigPremiumController(new PagIbigPremiumForm(premium), new PagIbigPremiumService(new NHibernatePagIbigPremiumDao())); 
            WorkbenchSingleton.AddChild(controller.View, "Edit Pag-Ibig Premium");
        }

        #endregion
    }
}
