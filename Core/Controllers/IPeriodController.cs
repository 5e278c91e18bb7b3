/*
 * Contracts for period controllers: one exposes a single-period view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPeriodController
    {
        IPeriodView View { get; }
    }

    public interface IPeriodListController
    {
        IPeriodListView View { get; }
    }
}
