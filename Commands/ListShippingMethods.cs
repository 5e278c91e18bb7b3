/*
 * Opens the shipping method list: Run joins a ShippingMethodListForm and a ShippingMethodService
 * over a new NHibernateShippingMethodDao in a ShippingMethodListController, then adds its View to
 * the workbench.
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
	/// Description of ListShippingMethods.
	/// </summary>
	public class ListShippingMethods : AbstractCommand
	{
		  public override void Run()
		  {
        		IShippingMethodListController controller = new ShippingMethodListController(
								  new ShippingMethodListForm(),
								  new ShippingMethodService(new NHibernateShippingMethodDao()));
        	
        		WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
