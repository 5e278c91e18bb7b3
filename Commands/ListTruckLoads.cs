/*
 * Opens the truck load list: Run joins a TruckLoadListForm and a TruckLoadService over a new
 * NHibernateTruckLoadDao in a TruckLoadListController and adds its View.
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
	/// Description of ListTruckLoads.
	/// </summary>
	public class ListTruckLoads : AbstractCommand
	{
		  public override void Run()
		  {
        		ITruckLoadListController controller = new TruckLoadListController(
								  new TruckLoadListForm(),
								  new TruckLoadService(new NHibernateTruckLoadDao()));
        	
        		WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
