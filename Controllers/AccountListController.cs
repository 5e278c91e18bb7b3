/*
 * Serves an account list view: a list request fills it with the service's active accounts, and
 * delete or make-inactive requests pass the event's sender to the matching service call.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class AccountListController : IAccountListController
    {
        private IAccountService service;
        private IAccountListView view;

        public IAccountListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListAccounts += (sender, e) => view.Accounts = service.FindActive();
                // Nothing here reloads Accounts after a delete or deactivation; the view shows the
                // change only when it raises ListAccounts again.
                view.DeleteAccount += (sender, e) => service.Delete(sender);
                view.MakeInactiveAccount += (sender, e) => service.MakeInactive(sender);
            }
        }

        public AccountListController(IAccountListView view, IAccountService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
