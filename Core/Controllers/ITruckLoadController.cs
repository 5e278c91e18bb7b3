/*
 * Contract for a truck-load controller that exposes the load, load-item and item lookup views,
 * with events for adding or changing a load item and for finding an item. A second contract
 * exposes the load list view, which TruckLoadListController implements.
 */
using System;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ITruckLoadController
    {
        ITruckLoadView LoadView { get; }
        ITruckLoadItemView LoadItemView { get; }
        IListOfValueView<Item> ListOfValueView { get; }
        event TruckLoadItemEventHandler ItemAdding;
        event TruckLoadItemEventHandler ItemChanging;
        event EventHandler FindItem;
    }

    public interface ITruckLoadListController
    {
        ITruckLoadListView View { get; }
    }
}
