/*
 * Coordinates a bill form with its item-line view, account-line view and item picker. Lookup
 * events are answered with active vendors, terms and accounts. Add requests become the
 * controller's ItemAdding or AccountAdding event carrying a new blank line. A find-item request
 * loads active items into the picker before FindItem is raised, and saving passes the sender to
 * the bill service and closes the bill form.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class BillController : IBillController
    {
        private IBillService service;
        private IBillView billView;
        private IBillItemView billItemView;
        private IListOfValueView<Item> itemListOfValueView;
        private IBillAccountView billAccountView;

        /// <summary>
        /// Raised with a new BillItem as sender; the subscriber decides where the blank line goes.
        /// </summary>
        public event BillItemEventHandler ItemAdding;
        public event BillAccountEventHandler AccountAdding;
        public event EventHandler FindItem;

        public IBillView BillView
        {
            get { return billView; }
        }

        public IBillItemView BillItemView
        {
            get { return billItemView; }
        }

        public IBillAccountView BillAccountView
        {
            get { return billAccountView; }
        }

        public IListOfValueView<Item> ItemListOfValueView
        {
            get { return itemListOfValueView; }
        }

        public BillController(IBillView billView, IBillService service, IVendorService vendorService, IAccountService accountService, ITermsService termsService,
            IItemService itemService, IBillItemView billItemView, IListOfValueView<Item> itemListOfValueView, IBillAccountView billAccountView)
        {
            this.service = service;
            this.billView = billView;
            this.billItemView = billItemView;
            this.itemListOfValueView = itemListOfValueView;
            this.billAccountView = billAccountView;

            // All handlers are attached once, in the constructor, and the view properties have no
            // setters, so these views stay wired for the controller's lifetime.
            billView.ListVendors += delegate { billView.Vendors = vendorService.FindActive(); };
            billView.ListTerms += delegate { billView.Terms = termsService.FindActive(); };
            billView.ListAccounts += delegate { billView.Accounts = accountService.FindActive(); };
            // The account-line view has its own account list event, filled from the same service
            // as the bill form's.
            billAccountView.ListAccounts += delegate { billAccountView.Accounts = accountService.FindActive(); };
            billView.AddItem += delegate
            {
                // With no subscriber, the add request is ignored and the new line is discarded.
                if (ItemAdding != null)
                    ItemAdding(new BillItem(), EventArgs.Empty);
            };
            billView.AddAccount += delegate
            {
                if (AccountAdding != null)
                    AccountAdding(new BillAccount(), EventArgs.Empty);
            };
            billView.SaveBill += (sender, e) =>
            {
                service.SaveOrUpdate(sender);
                billView.Close();
            };
            billItemView.FindItem += delegate
            {
                // Items is set before FindItem fires, so a subscriber showing the picker sees the
                // list just fetched.
                itemListOfValueView.Items = itemService.FindActive();
                if (FindItem != null)
                    FindItem(this, EventArgs.Empty);
            };
        }
    }
}
