/*
 * Contracts for employee type controllers: one exposes a single-type view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IEmployeeTypeController
    {
        IEmployeeTypeView View { get; }
    }

    public interface IEmployeeTypeListController
    {
        IEmployeeTypeListView View { get; }
    }
}
