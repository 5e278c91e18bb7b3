/*
 * Contracts for price level controllers: one exposes a single-level view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPriceLevelController
    {
        IPriceLevelView View { get; }
    }

    public interface IPriceLevelListController
    {
        IPriceLevelListView View { get; }
    }
}
