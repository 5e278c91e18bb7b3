/*
 * Opens the truck return list: Run wraps a TruckReturnListForm and a TruckReturnService over a new
 * NHibernateTruckReturnDao in a TruckReturnListController and adds its View to the workbench.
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
	/// Description of ListTruckReturns.
	/// </summary>
	public class ListTruckReturns : AbstractCommand
	{
		  public override void Run()
		  {
        	ITruckReturnListController controller = new TruckReturnListController(
								  new TruckReturnListForm(),
								  new TruckReturnService(new NHibernateTruckReturnDao()));
        	
        	WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
