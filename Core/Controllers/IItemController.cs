/*
 * Contracts for item controllers: one exposes a single-item view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IItemController
    {
        IItemView View { get; }
    }

    public interface IItemListController
    {
        IItemListView View { get; }
    }
}
