/*
 * Each Run builds a new form, a category service over an NHibernate DAO and a controller, then
 * adds the controller's view to the workbench. EditCategory differs from AddCategory only in
 * passing a stored category to the form and a title to AddChild.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// ListCategories
	public class ListCategories : AbstractCommand
	{
        public override void Run()
        {
            ICategoryListController controller = new CategoryListController(new CategoryListForm(), new CategoryService(new NHibernateCategoryDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddCategory
	public class AddCategory : AbstractCommand
	{
		public override void Run()
		{
            ICategoryController controller = new CategoryController(new CategoryForm(), new CategoryService(new NHibernateCategoryDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditCategory
    public class EditCategory : AbstractCommand
    {
        /// <summary>
        /// Held from construction until Run, which hands it to CategoryForm. A new controller is
        /// built on every Run.
        /// </summary>
        private NBooks.Core.Models.Category category;

        public EditCategory(NBooks.Core.Models.Category category)
        {
            this.category = category;
        }

        public override void Run()
        {
            ICategoryController controller = new CategoryController(new CategoryForm(category), new CategoryService(new NHibernateCategoryDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Category");
        }
    }
}
