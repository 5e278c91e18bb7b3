/*
 * Opens the subcategory screen: Run builds a SubCategoryController from a parameterless
 * SubCategoryForm and a SubCategoryService over a new NHibernateSubCategoryDao, then adds its
 * View.
 */
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;
namespace NBooks.Commands {
	/// <summary>
	/// Description of AddSubCategory.
	/// </summary>
	public class AddSubCategory : AbstractCommand
	{
		public override void Run()
		{
			ISubCategoryController controller = new SubCategoryController(
									new SubCategoryForm(),
									new SubCategoryService(new NHibernateSubCategoryDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
