/*
 * Opens an existing sales rep for editing: the constructor keeps the SalesRep, and Run passes it
 * to a SalesRepForm, pairs that with a SalesRepService over an NHibernateSalesRepDao and adds the
 * view titled "Edit Sales Rep".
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
	/// Description of EditSalesRep.
	/// </summary>
	public class EditSalesRep : AbstractCommand
	{
		SalesRep salesRep;
		public EditSalesRep(SalesRep salesRep)
		{
			this.salesRep = salesRep;
		}
		
		public override void Run()
		{
			ISalesRepController controller = new SalesRepController(
							new SalesRepForm(salesRep),
							new SalesRepService(new NHibernateSalesRepDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Sales Rep");
		}
		

	}
}
