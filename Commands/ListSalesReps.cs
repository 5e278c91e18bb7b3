/*
 * Opens the sales rep list: Run wraps a SalesRepListForm and a SalesRepService over a new
 * NHibernateSalesRepDao in a SalesRepListController and adds its View to the workbench.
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
	/// Description of ListSalesReps.
	/// </summary>
	public class ListSalesReps : AbstractCommand
	{
		  public override void Run()
		  {
        		ISalesRepListController controller = new SalesRepListController(
								  new SalesRepListForm(),
								  new SalesRepService(new NHibernateSalesRepDao()));
        	
        		WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
