/*
 * Hooks a category form's save event so that the sender is handed to the category service's
 * SaveOrUpdate and the form then closes.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CategoryController : ICategoryController
    {
        private ICategoryService service;
        private ICategoryView view;

        public ICategoryView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveCategory += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public CategoryController(ICategoryView view, ICategoryService service)
        {
            // The handler reads the service field when the event fires, so service must be set
            // before the view can raise SaveCategory.
            this.service = service;
            this.View = view;
        }
    }
}
