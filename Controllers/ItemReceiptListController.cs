/*
 * Fills an item receipt list view on request: ListItemReceipts assigns every receipt from FindAll,
 * not only active ones, to the view's ItemReceipts property.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ItemReceiptListController : IItemReceiptListController
    {
        private IItemReceiptService service;
        private IItemReceiptListView view;

        public IItemReceiptListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListItemReceipts += (sender, e) => view.ItemReceipts = service.FindAll();
            }
        }

        public ItemReceiptListController(IItemReceiptListView view, IItemReceiptService service)
        {
            this.service = service;
            // Assigned through the property so that the setter's subscription runs; a null view
            // throws there.
            this.View = view;
        }
    }
}
