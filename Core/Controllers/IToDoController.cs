/*
 * Contracts for to-do controllers: one exposes a single-entry view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IToDoController
    {
        IToDoView View { get; }
    }

    public interface IToDoListController
    {
        IToDoListView View { get; }
    }
}
