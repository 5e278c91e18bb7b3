/*
 * Opens the tax code screen: Run joins a parameterless TaxCodeForm and a TaxCodeService over a new
 * NHibernateTaxCodeDao in a TaxCodeController and adds its View to the workbench.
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
	/// Description of AddTaxCode.
	/// </summary>
	public class AddTaxCode : AbstractCommand
	{
		public override void Run()
		{
			ITaxCodeController controller = new TaxCodeController(
									new TaxCodeForm(),
									new TaxCodeService(new NHibernateTaxCodeDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
