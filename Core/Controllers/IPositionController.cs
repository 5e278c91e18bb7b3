/*
 * Contracts for position controllers: one exposes a single-position view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPositionController
    {
        IPositionView View { get; }
    }

    public interface IPositionListController
    {
        IPositionListView View { get; }
    }
}
