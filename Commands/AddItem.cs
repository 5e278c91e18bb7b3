/*
 * Opens an editor for a new item. Run gives one controller the item form plus item, account, sales
 * tax code, vendor and unit services, each over its own new NHibernate DAO, then adds the
 * controller's view to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Core.Views;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class AddItem : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IItemController controller = new ItemController(new ItemForm(), new ItemService(new NHibernateItemDao()), new AccountService(new NHibernateAccountDao()), new SalesTaxCodeService(new NHibernateSalesTaxCodeDao()), new VendorService(new NHibernateVendorDao()), new UnitService(new NHibernateUnitDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
