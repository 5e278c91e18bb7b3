/*
 * Opens an existing SubCategory for editing: the constructor stores the category, and Run passes
 * it to a SubCategoryForm, pairs that with a SubCategoryService over a new
 * NHibernateSubCategoryDao and adds the view titled "Edit SubCategory".
 */
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;
namespace NBooks.Commands {
	/// <summary>
	/// Description of EditSubCategory.
	/// </summary>
	public class EditSubCategory : AbstractCommand
	{
		SubCategory category;
		public EditSubCategory(SubCategory category)
		{
			this.category = category;
		}

		public override void Run()
		{
			ISubCategoryController controller = new SubCategoryController(
									new SubCategoryForm(category),
									new SubCategoryService(new NHibernateSubCategoryDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit SubCategory");
		}
	}
}
