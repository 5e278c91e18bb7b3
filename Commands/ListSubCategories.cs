/*
 * Opens the subcategory list: Run wraps a SubCategoryListForm and a SubCategoryService over a new
 * NHibernateSubCategoryDao in a SubCategoryListController and adds its View to the workbench.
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
	/// Description of ListSubCategories.
	/// </summary>
	public class ListSubCategories : AbstractCommand
	{
		  public override void Run()
		  {
        	ISubCategoryListController controller = new SubCategoryListController(
								  new SubCategoryListForm(),
								  new SubCategoryService(new NHibernateSubCategoryDao()));
        	
        	WorkbenchSingleton.AddChild(controller.View);
		  }
	}
}
