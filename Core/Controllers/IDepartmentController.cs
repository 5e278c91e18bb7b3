/*
 * Contracts for department controllers: one exposes a single-department view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IDepartmentController
    {
        IDepartmentView View { get; }
    }

    public interface IDepartmentListController
    {
        IDepartmentListView View { get; }
    }
}
