/*
 * Opens the sales tax code screen by pairing a parameterless SalesTaxCodeForm with a
 * SalesTaxCodeService over an NHibernateSalesTaxCodeDao in a SalesTaxCodeController.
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
	/// Description of AddSalesTaxCode.
	/// </summary>
	public class AddSalesTaxCode : AbstractCommand
	{		
		public override void Run()
		{
			ISalesTaxCodeController controller = new SalesTaxCodeController(
						new SalesTaxCodeForm(), 
						new SalesTaxCodeService(new NHibernateSalesTaxCodeDao()));
			
			// Only the controller's View reaches the workbench, added without a title argument.
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
