/*
 * Contracts for module controllers: one exposes a single-module view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IModuleController
    {
        IModuleView View { get; }
    }

    public interface IModuleListController
    {
        IModuleListView View { get; }
    }
}
