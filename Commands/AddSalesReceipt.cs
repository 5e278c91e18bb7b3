/*
 * Declares a sales receipt command whose constructor and Run both have empty bodies, so executing
 * it builds no controller and shows no view.
 */
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;

namespace NBooks.Commands
{
	/// <summary>
	/// Description of AddSalesReceipt.
	/// </summary>
	public class AddSalesReceipt : AbstractCommand
	{
		public AddSalesReceipt()
		{
		}

		public override void Run()
		{
			
		}
	}
}
