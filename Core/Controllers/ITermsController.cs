/*
 * Contracts for terms controllers: one exposes a single-terms view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ITermsController
    {
        ITermsView View { get; }
    }

    public interface ITermsListController
    {
        ITermsListView View { get; }
    }
}
