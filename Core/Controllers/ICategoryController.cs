/*
 * Contracts for category controllers: one exposes a single-category view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ICategoryController
    {
        ICategoryView View { get; }
    }

    public interface ICategoryListController
    {
        ICategoryListView View { get; }
    }
}
