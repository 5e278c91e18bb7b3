/*
 * Answers a category list view: listing loads active categories from the service into the view,
 * while delete and make-inactive pass the selected sender straight to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CategoryListController : ICategoryListController
    {
        private ICategoryService service;
        private ICategoryListView view;

        public ICategoryListView View
        {
            get { return view; }
            set
            {
                view = value;
                // Each ListCategories event queries the service again; results are not cached in
                // the controller.
                view.ListCategories += (sender, e) => view.Categories = service.FindActive();
                view.DeleteCategory += (sender, e) => service.Delete(sender);
                view.MakeInactiveCategory += (sender, e) => service.MakeInactive(sender);
            }
        }

        public CategoryListController(ICategoryListView view, ICategoryService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
