/*
 * Opens a new item-receipt window with dialog-driven line entry. Run builds a controller from the
 * receipt form, a line form, an item picker and receipt, vendor and item services, attaches two
 * handlers that use its views, and only then adds the receipt view to the workbench.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Core.Models.Formatters;
using System.Windows.Forms;
using NBooks.Core.Views;
using NBooks.Gui.ListOfValues;

namespace NBooks.Commands
{
    public class AddItemReceipt : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IItemReceiptController controller = new ItemReceiptController(new ItemReceiptForm(), new ItemReceiptService(new NHibernateItemReceiptDao()), 
                new VendorService(new NHibernateVendorDao()), new ItemReceiptItemForm(), new ItemListOfValueForm(), new ItemService(new NHibernateItemDao()));
            
            // The new line is placed in the shared line view and added to the displayed receipt
            // only if the dialog returns OK.
            controller.ItemAdding += delegate(ItemReceiptItem sender, EventArgs e)
            {
                controller.ReceiptItemView.ReceiptItem = sender;
                if (WorkbenchSingleton.AddDialog(controller.ReceiptItemView) == DialogResult.OK)
                    controller.ReceiptView.ItemReceipt.AddItem(controller.ReceiptItemView.ReceiptItem);
            };
            
            // On OK, the picked Item is stored on the line currently held by the line view, so
            // that view must already hold one.
            controller.FindItem += delegate(object sender, EventArgs e)
            {
                if (WorkbenchSingleton.AddDialog(controller.ListOfValueView) == DialogResult.OK)
                    controller.ReceiptItemView.ReceiptItem.Item = ((IListOfValueView<Item>)controller.ListOfValueView).SelectedItem;
            };
            WorkbenchSingleton.AddChild(controller.ReceiptView);
        }

        #endregion
    }
}
