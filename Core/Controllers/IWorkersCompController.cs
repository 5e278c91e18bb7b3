/*
 * Contracts for workers' comp controllers: one exposes a single-record view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IWorkersCompController
    {
        IWorkersCompView View { get; }
    }

    public interface IWorkersCompListController
    {
        IWorkersCompListView View { get; }
    }
}
