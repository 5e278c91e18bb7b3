/*
 * Serves a subcategory list view: ListSubCategories loads active subcategories into it, and
 * DeleteSubCategory and MakeInactiveSubCategory pass their sender to the matching service call.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SubCategoryListController : ISubCategoryListController
    {
        private ISubCategoryService service;
        private ISubCategoryListView view;

        public ISubCategoryListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListSubCategories += (sender, e) => view.SubCategories = service.FindActive();
                // The list is not refreshed by either handler; the view must raise
                // ListSubCategories to show the change.
                view.DeleteSubCategory += (sender, e) => service.Delete(sender);
                view.MakeInactiveSubCategory += (sender, e) => service.MakeInactive(sender);
            }
        }

        public SubCategoryListController(ISubCategoryListView view, ISubCategoryService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
