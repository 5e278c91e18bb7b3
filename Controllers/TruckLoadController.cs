/*
 * Coordinates a truck load form, its line item view and an item pick list. Customer, route and
 * sales rep lists come from their services, and printing and saving go to the truck load service.
 * Adding a line, changing a line and finding an item are raised as the controller's own events for
 * other code to handle.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TruckLoadController : ITruckLoadController
    {
        private ITruckLoadService service;
        private ITruckLoadView loadView;
        private ITruckLoadItemView loadItemView;
        private IListOfValueView<Item> listOfValueView;

        /// <summary>
        /// Raised with a new TruckLoadItem as sender when the form asks to add a line; with no
        /// subscriber the request is ignored.
        /// </summary>
        public event TruckLoadItemEventHandler ItemAdding;
        /// <summary>
        /// Forwards the sender and arguments of the form's ChangeItem event unchanged.
        /// </summary>
        public event TruckLoadItemEventHandler ItemChanging;
        public event EventHandler FindItem;

        public ITruckLoadView LoadView
        {
            get { return loadView; }
        }

        public ITruckLoadItemView LoadItemView
        {
            get { return loadItemView; }
        }

        public IListOfValueView<Item> ListOfValueView
        {
            get { return listOfValueView; }
        }

        public TruckLoadController(ITruckLoadView loadView, ITruckLoadService service, ICustomerService customerService, IRouteService routeService,
            ISalesRepService salesRepService, ITruckLoadItemView loadItemView, IItemService itemService, IListOfValueView<Item> listOfValueView)
        {
            this.service = service;
            this.loadView = loadView;
            this.loadItemView = loadItemView;
            this.listOfValueView = listOfValueView;

            loadView.ListCustomers += delegate { loadView.Customers = customerService.FindActive(); };
            loadView.ListRoutes += delegate { loadView.Routes = routeService.FindActive(); };
            loadView.ListSalesReps += delegate { loadView.SalesReps = salesRepService.FindActive(); };
            loadView.AddItem += delegate
            {
                if (ItemAdding != null)
                    ItemAdding(new TruckLoadItem(), EventArgs.Empty);
            };
            loadView.ChangeItem += (sender, e) =>
            {
                if (ItemChanging != null)
                    ItemChanging(sender, e);
            };
            // Printing leaves the form open, unlike saving, and passes the service whatever sender
            // the form raised.
            loadView.PrintTruckLoad += (sender, e) => service.Print(sender);
            loadView.SaveTruckLoad += (sender, e) =>
            {
                service.SaveOrUpdate(sender);
                loadView.Close();
            };
            loadItemView.FindItem += delegate
            {
                // The pick list is filled before FindItem fires, so subscribers see the current
                // active items.
                listOfValueView.Items = itemService.FindActive();
                if (FindItem != null)
                    FindItem(this, EventArgs.Empty);
            };
        }
    }
}
