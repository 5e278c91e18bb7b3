/*
 * Contracts for account controllers: one exposes a single-account view, the other the account list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IAccountController
    {
        IAccountView View { get; }
    }

    public interface IAccountListController
    {
        IAccountListView View { get; }
    }
}
