/*
 * Contract for a bill controller that exposes the bill, bill-item, bill-account and item lookup
 * views, with events for adding an item, adding an account and finding an item. A second contract
 * exposes the bill list view.
 */
using System;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IBillController
    {
        IBillView BillView { get; }
        IBillItemView BillItemView { get; }
        IBillAccountView BillAccountView { get; }
        IListOfValueView<Item> ItemListOfValueView { get; }
        event BillItemEventHandler ItemAdding;
        event BillAccountEventHandler AccountAdding;
        event EventHandler FindItem;
    }

    public interface IBillListController
    {
        IBillListView View { get; }
    }
}
