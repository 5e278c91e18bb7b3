/*
 * Handles saving for a subcategory edit view: SaveSubCategory passes the event's sender to
 * SaveOrUpdate and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SubCategoryController : ISubCategoryController
    {
        private ISubCategoryService service;
        private ISubCategoryView view;

        public ISubCategoryView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveSubCategory += (sender, e) =>
                {
                    // If SaveOrUpdate throws, Close is skipped and the view stays open with its
                    // entries.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public SubCategoryController(ISubCategoryView view, ISubCategoryService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
