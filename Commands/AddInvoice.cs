/*
 * Opens a new invoice window and routes its item editing through modal dialogs. Run builds one
 * controller from the invoice form, an item form, an item picker and services over fresh
 * NHibernate DAOs. It then attaches three handlers that share that controller's views. The view is
 * added to the workbench only after that, so the handlers are in place before the user can act.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Services;
using NBooks.Core.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Core.Models.Formatters;
using System.Windows.Forms;
using NBooks.Core.Views;
using NBooks.Gui.ListOfValues;

namespace NBooks.Commands
{
    public class AddInvoice : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            // The invoice service gets a printer and a formatter along with its DAO.
            IInvoiceController controller = new InvoiceController(new InvoiceForm(), new InvoiceService(new NHibernateInvoiceDao(), new DefaultPrinter(), new DefaultInvoiceFormatter()), 
                new CustomerService(new NHibernateCustomerDao()), new TermsService(new NHibernateTermsDao()), new AccountService(new NHibernateAccountDao()), new CustomerMessageService(new NHibernateCustomerMessageDao()), 
                new InvoiceItemForm(), new ItemService(new NHibernateItemDao()), new ItemListOfValueForm());
            // A new InvoiceItem is loaded into the shared item view; it is appended to the
            // displayed invoice only when the dialog closes with OK, and is dropped otherwise.
            controller.ItemAdding += delegate(InvoiceItem sender, EventArgs e)
            {
                controller.InvoiceItemView.InvoiceItem = sender;
                if (WorkbenchSingleton.AddDialog(controller.InvoiceItemView) == DialogResult.OK)
                    controller.InvoiceView.Invoice.AddItem(controller.InvoiceItemView.InvoiceItem);
            };
            // The existing line is loaded into the same item view and the dialog is shown; the
            // dialog result is not checked here.
            controller.ItemChanging += delegate(InvoiceItem sender, EventArgs e)
            {
                controller.InvoiceItemView.InvoiceItem = sender;
                WorkbenchSingleton.AddDialog(controller.InvoiceItemView);
            };
            // On OK, the picker's selection is cast to IListOfValueView<Item> and set on whichever
            // InvoiceItem the item view currently holds, so an add or change must have loaded one
            // first.
            controller.FindItem += delegate(object sender, EventArgs e)
            {
                if (WorkbenchSingleton.AddDialog(controller.ListOfValueView) == DialogResult.OK)
                    controller.InvoiceItemView.InvoiceItem.Item = ((IListOfValueView<Item>)controller.ListOfValueView).SelectedItem;
            };
            WorkbenchSingleton.AddChild(controller.InvoiceView);
            
        }

        #endregion
    }
}
