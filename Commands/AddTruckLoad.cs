/*
 * Opens the truck load screen and wires its item dialogs: Run builds a TruckLoadController from a
 * load form, a load service with a printer and formatter, customer, route and sales rep services,
 * an item form, an item service and an item list-of-values form, then subscribes three handlers
 * that open modal dialogs through the workbench before showing LoadView.
 */
using System;
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;
using NBooks.Core.Models.Formatters;
using NBooks.Core.Models;
namespace NBooks.Commands {
	/// <summary>
	/// Description of AddTruckLoad.
	/// </summary>
	public class AddTruckLoad : AbstractCommand
	{		
		public override void Run()
		{
			ITruckLoadController controller = new TruckLoadController(
						new TruckLoadForm(), 
						new TruckLoadService(new NHibernateTruckLoadDao(), new DefaultPrinter(), new DefaultTruckLoadFormatter()),
						new CustomerService(new NHibernateCustomerDao()),
						new RouteService(new NHibernateRouteDao()),
						new SalesRepService(new NHibernateSalesRepDao()),
						new TruckLoadItemForm(),
						new ItemService(new NHibernateItemDao()),
						new NBooks.Gui.ListOfValues.ItemListOfValueForm());
			
			// The incoming item is placed in the item view first; only an OK result appends the
			// view's item to the current TruckLoad, so any other result adds nothing.
			controller.ItemAdding += delegate(TruckLoadItem sender, EventArgs e)
			{
				controller.LoadItemView.LoadItem = sender;
				if(WorkbenchSingleton.AddDialog(controller.LoadItemView) == DialogResult.OK)
				{
					controller.LoadView.TruckLoad.AddItem(controller.LoadItemView.LoadItem);
				}
			};
			
			// On a change request the item view is loaded with the sender and shown as a modal
			// dialog.
			controller.ItemChanging += delegate(TruckLoadItem sender, EventArgs e)
			{
			    controller.LoadItemView.LoadItem = sender;
			    if (WorkbenchSingleton.AddDialog(controller.LoadItemView) == DialogResult.OK)
			    {
			    	sender = controller.LoadItemView.LoadItem;
			    }
			};
			
			// On OK the selected item is written into whatever LoadItem the item view holds at
			// that moment, such as the one set by ItemAdding or ItemChanging.
			controller.FindItem += delegate(object sender, EventArgs e)
			{
				if(WorkbenchSingleton.AddDialog(controller.ListOfValueView) == DialogResult.OK)
				{
					controller.LoadItemView.LoadItem.Item = controller.ListOfValueView.SelectedItem;
				}
			};
			
			// The handlers are attached before LoadView is added, so they are in place once the
			// view appears.
			WorkbenchSingleton.AddChild(controller.LoadView);
		}
	}
}
