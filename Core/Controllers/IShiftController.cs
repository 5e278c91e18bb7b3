/*
 * Contracts for shift controllers: one exposes a single-shift view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IShiftController
    {
        IShiftView View { get; }
    }

    public interface IShiftListController
    {
        IShiftListView View { get; }
    }
}
