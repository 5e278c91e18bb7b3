/*
 * Contracts for truck-return controllers: one exposes a single-return view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ITruckReturnController
    {
        ITruckReturnView View { get; }
    }

    public interface ITruckReturnListController
    {
        ITruckReturnListView View { get; }
    }
}
