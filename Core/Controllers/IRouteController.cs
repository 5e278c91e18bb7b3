/*
 * Contracts for route controllers: one exposes a single-route view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IRouteController
    {
        IRouteView View { get; }
    }

    public interface IRouteListController
    {
        IRouteListView View { get; }
    }
}
