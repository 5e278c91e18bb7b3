/*
 * Opens an existing SalesTaxCode for editing: the constructor keeps the code, and Run passes it to
 * a SalesTaxCodeForm joined with a SalesTaxCodeService over a new DAO.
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
	/// Description of EditSalesTaxCode.
	/// </summary>
	public class EditSalesTaxCode : AbstractCommand
	{
		SalesTaxCode code;
		public EditSalesTaxCode(SalesTaxCode code)
		{
			this.code = code;
		}

		public override void Run()
		{

			ISalesTaxCodeController controller = new SalesTaxCodeController(
										new SalesTaxCodeForm(code),
										new SalesTaxCodeService(new NHibernateSalesTaxCodeDao()));
			
			// Uses the AddChild overload without a title, unlike most edit commands in this
			// folder.
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
