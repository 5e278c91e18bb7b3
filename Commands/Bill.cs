/*
 * ListBills opens the bill list. AddBill builds a bill controller from the bill form, five
 * services (bills, vendors, accounts, terms and items) and three sub-dialogs. The controller
 * raises events for adding a line item, finding an item and adding an account line. Each handler
 * here shows the matching dialog and, on OK, copies the dialog's result into the bill being
 * edited. All three handlers are attached before the bill view is added, so they are in place by
 * the time that view is shown.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Gui.ListOfValues;
using NBooks.Services;

namespace NBooks.Commands
{
	// ListBills
	public class ListBills : AbstractCommand
	{
        public override void Run()
        {
            IBillListController controller = new BillListController(
                new BillListForm(),
                new BillService(
                    new NHibernateBillDao()
                )
            );
            WorkbenchSingleton.AddChild(controller.View);
        }
	}

	// AddBill
	public class AddBill : AbstractCommand
	{
		public override void Run()
		{
            IBillController controller = new BillController(
                new BillForm(),
                new BillService(
                    new NHibernateBillDao()
                ),
                new VendorService(
                    new NBooks.Data.NHibernate.NHibernateVendorDao()
                ),
                new AccountService(
                    new NBooks.Data.NHibernate.NHibernateAccountDao()
                ),
                new TermsService(
                    new NBooks.Data.NHibernate.NHibernateTermsDao()
                ),
                new ItemService(
                    new NHibernateItemDao()
                ),
                new BillItemForm(),
                new ItemListOfValueForm(),
                new BillAccountForm()
            );
            // The raised BillItem is placed in the item dialog. On OK, the BillItem read back from
            // the view, not the sender, is added to the bill.
            controller.ItemAdding += delegate(NBooks.Core.Models.BillItem sender, System.EventArgs e) {
                controller.BillItemView.BillItem = sender;
                if (NBooks.Core.Gui.WorkbenchSingleton.AddDialog(controller.BillItemView) == System.Windows.Forms.DialogResult.OK)
                {
                    controller.BillView.Bill.AddItem(controller.BillItemView.BillItem);
                }
            };
            // Writes the chosen item into whatever BillItem the item dialog currently holds.
            // ItemAdding sets that BillItem before it opens the dialog.
            controller.FindItem += delegate(object sender, System.EventArgs e)
            {
                if (NBooks.Core.Gui.WorkbenchSingleton.AddDialog(controller.ItemListOfValueView) == System.Windows.Forms.DialogResult.OK)
                {
                    controller.BillItemView.BillItem.Item = controller.ItemListOfValueView.SelectedItem;
                }
            };
            controller.AccountAdding += delegate(NBooks.Core.Models.BillAccount sender, System.EventArgs e)
            {
                controller.BillAccountView.BillAccount = sender;
                if (NBooks.Core.Gui.WorkbenchSingleton.AddDialog(controller.BillAccountView) == System.Windows.Forms.DialogResult.OK)
                {
                    controller.BillView.Bill.AddAccount(controller.BillAccountView.BillAccount);
                }
            };
            // The view added here is BillView, whereas ListBills adds the list controller's View.
            WorkbenchSingleton.AddChild(controller.BillView);
		}
	}
}
