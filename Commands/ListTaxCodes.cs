/*
 * Opens the tax code list: Run joins a TaxCodeListForm and a TaxCodeService over a new
 * NHibernateTaxCodeDao in a TaxCodeListController and adds its View to the workbench.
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
	/// Description of ListTaxCodes.
	/// </summary>
	public class ListTaxCodes : AbstractCommand
	{
		  public override void Run()
		  {
        	ITaxCodeListController controller = new TaxCodeListController(
								  new TaxCodeListForm(),
								  new TaxCodeService(new NHibernateTaxCodeDao()));
        	
        	WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
