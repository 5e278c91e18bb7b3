/*
 * Contract for an invoice controller that exposes the invoice, invoice-item and lookup views, with
 * events for adding or changing an item and for finding one. A second contract exposes the invoice
 * list view.
 */
using System;
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IInvoiceController
    {
        IInvoiceView InvoiceView { get; }
        IInvoiceItemView InvoiceItemView { get; }
        IListOfValueView ListOfValueView { get; }
        event InvoiceItemEventHandler ItemAdding;
        event InvoiceItemEventHandler ItemChanging;
        event EventHandler FindItem;
    }

    public interface IInvoiceListController
    {
        IInvoiceListView View { get; }
    }
}
