/*
 * Opens an existing TruckLoad for editing with the same collaborators as the add command, except
 * that the TruckLoadService receives only its DAO, without a printer or formatter.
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
	/// Description of EditTruckLoad.
	/// </summary>
	public class EditTruckLoad : AbstractCommand
	{
		TruckLoad load;
		
		public EditTruckLoad(TruckLoad load)
		{
			this.load = load;
		}
		
		public override void Run()
		{
			ITruckLoadController controller = new TruckLoadController(
							new TruckLoadForm(load),
							new TruckLoadService(new NHibernateTruckLoadDao()),
							new CustomerService(new NHibernateCustomerDao()),
							new RouteService(new NHibernateRouteDao()),
							new SalesRepService(new NHibernateSalesRepDao()),
							new TruckLoadItemForm(),
						    new ItemService(new NHibernateItemDao()),
						    new NBooks.Gui.ListOfValues.ItemListOfValueForm());
			
			// Only the controller's LoadView is shown, titled "Edit Truck Load"; this command
			// attaches no handlers to the controller's item events, so their dialogs are not
			// opened from here.
			WorkbenchSingleton.AddChild(controller.LoadView, "Edit Truck Load");
		}
	}
}
