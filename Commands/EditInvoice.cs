/*
 * Opens an existing invoice for editing. The stored invoice goes to the form, and the controller
 * gets customer, terms, account, customer message and item services, the item form and the item
 * picker. The invoice view is then added with a string argument.
 */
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
    public class EditInvoice : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The invoice to edit; it is passed to InvoiceForm's constructor.
        /// </summary>
        private Invoice invoice;
        public EditInvoice(Invoice invoice)
        {
            this.invoice = invoice;
        }
        #region ICommand Members

        public override void Run()
        {
            // The invoice service here is built from its DAO only.
            IInvoiceController controller = new InvoiceController(new InvoiceForm(invoice), new InvoiceService(new NHibernateInvoiceDao()),
                new CustomerService(new NHibernateCustomerDao()), new TermsService(new NHibernateTermsDao()), new AccountService(new NHibernateAccountDao()), new CustomerMessageService(new NHibernateCustomerMessageDao()),
                new InvoiceItemForm(), new ItemService(new NHibernateItemDao()), new ItemListOfValueForm());
            WorkbenchSingleton.AddChild(controller.InvoiceView, "Edit Invoice");
           
        }

        #endregion
    }
}
