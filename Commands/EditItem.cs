/*
 * Opens an existing item for editing. The stored item goes to ItemForm, and the controller gets
 * the same account, sales tax code, vendor and unit services that the add command uses.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Core.Models;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class EditItem : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The item to edit, handed to the form when Run executes.
        /// </summary>
        private Item item;
        public EditItem(Item item)
        {
            this.item = item;
        }

        #region ICommand Members

        public override void Run()
        {
            IItemController controller = new ItemController(new ItemForm(item), new ItemService(new NHibernateItemDao()), new AccountService(new NHibernateAccountDao()), new SalesTaxCodeService(new NHibernateSalesTaxCodeDao()), new VendorService(new NHibernateVendorDao()), new UnitService(new NHibernateUnitDao())); 
            WorkbenchSingleton.AddChild(controller.View, "Edit Item");
        }

        #endregion
    }
}
