/*
 * Each command builds a fresh form, an account service over an NHibernate account DAO and a
 * controller that joins them, then hands the controller's view to the workbench. ListAccounts
 * opens the account list. AddAccount and EditAccount use the same controller type and differ only
 * in whether the form is given an existing account.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// ListAccounts
	public class ListAccounts : AbstractCommand
	{
        public override void Run()
		{
            IAccountListController controller = new AccountListController(new AccountListForm(), new AccountService(new NHibernateAccountDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddAccount
	public class AddAccount : AbstractCommand
	{
		public override void Run()
		{
            IAccountController controller = new AccountController(new AccountForm(), new AccountService(new NHibernateAccountDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditAccount
    public class EditAccount : AbstractCommand
    {
        /// <summary>
        /// Set by the constructor. Run passes it to AccountForm each time it is called, and builds
        /// a new controller and service on each call.
        /// </summary>
        private NBooks.Core.Models.Account account;

        public EditAccount(NBooks.Core.Models.Account account)
        {
            this.account = account;
        }

        public override void Run()
        {
            IAccountController controller = new AccountController(new AccountForm(account), new AccountService(new NHibernateAccountDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }
}
