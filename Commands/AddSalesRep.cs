/*
 * Opens the sales rep screen: Run joins a parameterless SalesRepForm and a SalesRepService over a
 * new NHibernateSalesRepDao in a SalesRepController and adds its View to the workbench.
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
	/// Description of AddSalesRep.
	/// </summary>
	public class AddSalesRep : AbstractCommand
	{		
		public override void Run()
		{
			ISalesRepController controller = new SalesRepController(
						new SalesRepForm(), 
						new SalesRepService(new NHibernateSalesRepDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
