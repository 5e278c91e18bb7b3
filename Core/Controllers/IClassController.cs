/*
 * Contracts for class controllers: one exposes a single-class view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IClassController
    {
        IClassView View { get; }
    }

    public interface IClassListController
    {
        IClassListView View { get; }
    }
}
