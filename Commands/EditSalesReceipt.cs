/*
 * Keeps the SalesReceipt passed to its constructor in a field; Run has an empty body, so executing
 * this command opens no view.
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
	/// Description of EditSalesReceipt.
	/// </summary>
	public class EditSalesReceipt : AbstractCommand
	{	
		SalesReceipt receipt;
		public EditSalesReceipt(SalesReceipt receipt)
		{
			this.receipt = receipt;
		}

		public override void Run()
		{
			
		}

	}
}
