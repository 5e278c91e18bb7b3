/*
 * Contracts for physical count controllers: one exposes a single-count view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPhysicalCountController
    {
        IPhysicalCountView View { get; }
    }

    public interface IPhysicalCountListController
    {
        IPhysicalCountListView View { get; }
    }
}
