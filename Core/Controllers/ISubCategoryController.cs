/*
 * Contracts for subcategory controllers: one exposes a single-record view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ISubCategoryController
    {
        ISubCategoryView View { get; }
    }

    public interface ISubCategoryListController
    {
        ISubCategoryListView View { get; }
    }
}
