using System;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Coordinates an invoice form with its line-item view and an item picker. Lookup events are
    /// answered with active customers, terms, accounts and customer messages. Add and change
    /// requests from the form resurface as the controller's ItemAdding and ItemChanging events. A
    /// find-item request loads active items into the picker before FindItem is raised; print passes
    /// the sender to the service's Print, and save passes it to SaveOrUpdate and closes the form.
    /// </summary>
    public class InvoiceController : IInvoiceController
    {
        private IInvoiceService service;
        private IInvoiceView invoiceView;
        private IInvoiceItemView invoiceItemView;
        private IListOfValueView<Item> listOfValueView;

        public event InvoiceItemEventHandler ItemAdding;
        public event InvoiceItemEventHandler ItemChanging;
        public event EventHandler FindItem;

        public IInvoiceView InvoiceView
        {
            get { return invoiceView; }
        }

        public IInvoiceItemView InvoiceItemView
        {
            get { return invoiceItemView; }
        }

        /// <summary>
        /// The generic picker field is exposed through the non-generic IListOfValueView type.
        /// </summary>
        public IListOfValueView ListOfValueView
        {
            get { return listOfValueView; }
        }

        public InvoiceController(IInvoiceView invoiceView, IInvoiceService service, ICustomerService customerService, ITermsService termsService, IAccountService accountService,
            ICustomerMessageService customerMessageService, IInvoiceItemView invoiceItemView, IItemService itemService, IListOfValueView<Item> listOfValueView)
        {
            this.service = service;
            this.invoiceView = invoiceView;
            this.invoiceItemView = invoiceItemView;
            this.listOfValueView = listOfValueView;

            // Handlers are attached once in the constructor and the view properties are read-only,
            // so these views stay wired for the controller's lifetime.
            invoiceView.ListCustomers += delegate { invoiceView.Customers = customerService.FindActive(); };
            invoiceView.ListTerms += delegate { invoiceView.Terms = termsService.FindActive(); };
            invoiceView.ListAccounts += delegate { invoiceView.Accounts = accountService.FindActive(); };
            invoiceView.ListCustomerMessages += delegate { invoiceView.CustomerMessages = customerMessageService.FindActive(); };
            invoiceView.AddItem += delegate
            {
                // With no subscriber, the new InvoiceItem is created and dropped without any
                // effect.
                if (ItemAdding != null)
                    ItemAdding(new InvoiceItem(), EventArgs.Empty);
            };
            invoiceView.ChangeItem += (sender, e) =>
            {
                // The sender and arguments pass through unchanged, unlike AddItem, which sends a
                // fresh blank InvoiceItem with empty arguments.
                if (ItemChanging != null)
                    ItemChanging(sender, e);
            };
            // Printing leaves the form open; only saving closes it.
            invoiceView.PrintInvoice += (sender, e) => service.Print(sender);
            invoiceView.SaveInvoice += (sender, e) =>
            {
                service.SaveOrUpdate(sender);
                invoiceView.Close();
            };
            invoiceItemView.FindItem += delegate
            {
                // Items are set before FindItem is raised, so a subscriber opening the picker sees
                // the list just fetched.
                listOfValueView.Items = itemService.FindActive();
                if (FindItem != null)
                    FindItem(this, EventArgs.Empty);
            };
        }
    }
}
