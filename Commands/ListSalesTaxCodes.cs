/*
 * Opens the sales tax code list: Run joins a SalesTaxCodeListForm and a SalesTaxCodeService over a
 * new NHibernateSalesTaxCodeDao in a list controller and adds its View.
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
	/// Description of ListSalesTaxCodes.
	/// </summary>
	public class ListSalesTaxCodes : AbstractCommand
	{
		public override void Run()
		{
			ISalesTaxCodeListController controller = new SalesTaxCodeListController(
								  new SalesTaxCodeListForm(),
								  new SalesTaxCodeService(new NHibernateSalesTaxCodeDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
