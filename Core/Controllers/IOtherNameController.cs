/*
 * Contracts for other-name controllers: one exposes a single-record view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IOtherNameController
    {
        IOtherNameView View { get; }
    }

    public interface IOtherNameListController
    {
        IOtherNameListView View { get; }
    }
}
