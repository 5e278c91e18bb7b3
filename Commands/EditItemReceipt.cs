/*
 * Opens an existing item receipt for editing. The stored receipt goes to the form, and the
 * controller gets the receipt and vendor services, the line form, the item picker and the item
 * service.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Core.Models;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;
using NBooks.Gui.ListOfValues;

namespace NBooks.Commands
{
    public class EditItemReceipt : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The receipt to edit; it is passed to ItemReceiptForm's constructor.
        /// </summary>
        private ItemReceipt receipt;
        public EditItemReceipt(ItemReceipt receipt)
        {
            this.receipt = receipt;
        }

        #region ICommand Members

        public override void Run()
        {
            IItemReceiptController controller = new ItemReceiptController(new ItemReceiptForm(receipt), new ItemReceiptService(new NHibernateItemReceiptDao()), new VendorService(new NHibernateVendorDao()), new ItemReceiptItemForm(), new ItemListOfValueForm(), new ItemService(new NHibernateItemDao())); 
            WorkbenchSingleton.AddChild(controller.ReceiptView, "Edit Item Receipt");
        }

        #endregion
    }
}
