/*
 * Opens an existing TaxCode for editing: the constructor keeps the code, and Run passes it to a
 * TaxCodeForm, pairs that with a TaxCodeService over an NHibernateTaxCodeDao and adds the view
 * titled "Edit Tax Code".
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
	/// Description of EditTaxCode.
	/// </summary>
	public class EditTaxCode : AbstractCommand
	{
		TaxCode code;
		public EditTaxCode(TaxCode code)
		{
			this.code = code;
		}

		public override void Run()
		{
			ITaxCodeController controller = new TaxCodeController(
				new TaxCodeForm(code),
				new TaxCodeService(new NHibernateTaxCodeDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Tax Code");
		}
	}
}
