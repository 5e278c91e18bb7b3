/*
 * Contracts for employee controllers: one exposes a single-employee view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IEmployeeController
    {
        IEmployeeView View { get; }
    }

    public interface IEmployeeListController
    {
        IEmployeeListView View { get; }
    }
}
