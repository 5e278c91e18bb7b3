/*
 * Coordinates an item receipt form, its line item view and an item pick list. The vendor and
 * receipt services answer the form's requests. Adding a line and finding an item are turned into
 * the controller's own events, which other code subscribes to.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ItemReceiptController : IItemReceiptController
    {
        private IItemReceiptService service;
        private IItemReceiptView receiptView;
        private IItemReceiptItemView receiptItemView;
        private IListOfValueView<Item> listOfValueView;

        /// <summary>
        /// Raised with a new, empty ItemReceiptItem as sender whenever the receipt view asks to add
        /// a line.
        /// </summary>
        public event ItemReceiptItemEventHandler ItemAdding;
        /// <summary>
        /// Raised with the controller as sender, after the pick list has been filled with active
        /// items.
        /// </summary>
        public event EventHandler FindItem;

        public IItemReceiptView ReceiptView
        {
            get { return receiptView; }
        }

        public IItemReceiptItemView ReceiptItemView
        {
            get { return receiptItemView; }
        }

        public IListOfValueView ListOfValueView
        {
            get { return listOfValueView; }
        }

        public ItemReceiptController(IItemReceiptView receiptView, IItemReceiptService service, IVendorService vendorService,
            IItemReceiptItemView receiptItemView, IListOfValueView<Item> listOfValueView, IItemService itemService)
        {
            this.service = service;
            this.receiptView = receiptView;
            this.receiptItemView = receiptItemView;
            this.listOfValueView = listOfValueView;

            receiptView.ListVendors += delegate { receiptView.Vendors = vendorService.FindActive(); };
            receiptView.AddItem += delegate
            {
                // With no subscribers the add request is ignored and no ItemReceiptItem is
                // created.
                if (ItemAdding != null)
                    ItemAdding(new ItemReceiptItem(), EventArgs.Empty);
            };
            receiptView.SaveItemReceipt += (sender, e) =>
            {
                service.SaveOrUpdate(sender);
                receiptView.Close();
            };
            receiptItemView.FindItem += delegate
            {
                listOfValueView.Items = itemService.FindActive();
                if (FindItem != null)
                    FindItem(this, EventArgs.Empty);
            };
        }
    }
}
