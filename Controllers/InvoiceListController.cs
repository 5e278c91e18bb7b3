/*
 * Connects an invoice list view to the invoice service: when the view raises ListInvoices, every
 * invoice from FindAll, not just active ones, is assigned to the view's Invoices property.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class InvoiceListController : IInvoiceListController
    {
        private IInvoiceService service;
        private IInvoiceListView view;

        public IInvoiceListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListInvoices += (sender, e) => view.Invoices = service.FindAll();
            }
        }

        public InvoiceListController(IInvoiceListView view, IInvoiceService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
