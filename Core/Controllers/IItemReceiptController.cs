/*
 * Contract for an item receipt controller that exposes the receipt, receipt-item and lookup views,
 * with events for adding an item and for finding one. A second contract exposes the receipt list
 * view.
 */
using System;
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IItemReceiptController
    {
        IItemReceiptView ReceiptView { get; }
        IItemReceiptItemView ReceiptItemView { get; }
        IListOfValueView ListOfValueView { get; }
        event ItemReceiptItemEventHandler ItemAdding;
        event EventHandler FindItem;
    }

    public interface IItemReceiptListController
    {
        IItemReceiptListView View { get; }
    }
}
