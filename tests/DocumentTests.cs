/*
 * Drives the running program's document windows as a user would, through the Ui helpers. Each test
 * opens a form by running its command, fills the fields, adds lines through modal line dialogs and
 * an item picker, and clicks Save. It then reloads the records through the services to check what
 * was stored. Numbers and names are made unique so that FindAll().Single can pick out this run's
 * record among those left in the database by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NBooks.Commands;
using NBooks.Core.Models;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Gui.ListOfValues;
using NBooks.Services;
using Xunit;

namespace NBooks.Tests
{
    public class DocumentTests
    {
        private static string Unique(string prefix)
        {
            // A prefix plus the first 8 hex digits of a fresh Guid in "N" format, which has no
            // dashes.
            return prefix + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static Item NewItem(decimal quantity = 0)
        {
            Item item = new Item { Name = Unique("Item"), Quantity = quantity };
            // The item is stored first so it has an Id and can appear in the item picker's list.
            new ItemService(new NHibernateItemDao()).SaveOrUpdate(item);
            return item;
        }

        /// <summary>
        /// Opens a line dialog with the document's button, finds the item through the picker (when
        /// one is given), fills the named fields and closes the dialog with OK.
        /// </summary>
        private static void AddLine<T>(Form document, string button, Item item, params object[] fields) where T : Form
        {
            // The button opens a modal dialog, so the click is posted rather than invoked;
            // Dialog<T> then waits for the dialog to show.
            Ui.Press(document, button);
            T line = Ui.Dialog<T>();
            if (item != null)
            {
                Ui.Press(line, "Find");
                ItemListOfValueForm picker = Ui.Dialog<ItemListOfValueForm>();
                Ui.Pick(picker, item);
                Ui.Finish(picker, "OK");
                // Checks that the item picked in the list of values was copied into the line's
                // Item control.
                Assert.Equal(item.Name, Ui.Do(() => line.Controls.Find("Item", true).Single().Text));
            }
            // fields holds name/value pairs, so its length must be even. An odd count reads past
            // the end of the array.
            for (int i = 0; i < fields.Length; i += 2)
                Ui.Set(line, (string)fields[i], fields[i + 1]);
            // Finish waits until the dialog is gone, so the new line is in the document's grid
            // before the caller checks it.
            Ui.Finish(line, "OK");
        }

        [Fact]
        public void InvoiceIsAddedPrintedAndListed()
        {
            Item rice = NewItem(), salt = NewItem();
            string number = Unique("INV");
            InvoiceForm form = Ui.Child<InvoiceForm>(() => new AddInvoice().Run());
            Ui.Set(form, "Number", number);
            AddLine<InvoiceItemForm>(form, "Add Item", rice, "Quantity", 2, "Price", 10);
            AddLine<InvoiceItemForm>(form, "Add Item", salt, "Quantity", 3, "Price", 5);
            // Both OK'd line dialogs added a row to the invoice's grid.
            Assert.Equal(2, Ui.Rows(form).Length);
            // The invoice is printed before it is saved, and the PDF must already show its number.
            Assert.Contains(number, DataTests.Printed(() => Ui.Click(form, "Print")));
            Ui.Click(form, "Save");

            Invoice invoice = new InvoiceService(new NHibernateInvoiceDao()).FindAll().Single(i => i.Number == number);
            // Item ids are sorted so the check does not depend on the order of the stored lines.
            Assert.Equal(new[] { rice.Id, salt.Id }, invoice.Items.Select(i => i.Item.Id).OrderBy(id => id));
            // 2 × 10 + 3 × 5 = 35.
            Assert.Equal(35m, invoice.Total);
            // The saved invoice must also show up in a freshly opened invoice list.
            Assert.Contains(invoice, Ui.Rows(Ui.Child<InvoiceListForm>(() => new ListInvoices().Run())));
        }

        [Fact]
        public void BillKeepsAnItemLineAndAnAccountLine()
        {
            Item item = NewItem();
            Account account = new Account { Number = "6100", Name = Unique("Fuel") };
            new AccountService(new NHibernateAccountDao()).SaveOrUpdate(account);
            string number = Unique("BILL");
            BillForm form = Ui.Child<BillForm>(() => new AddBill().Run());
            Ui.Set(form, "Number", number);
            AddLine<BillItemForm>(form, "Add Item", item, "Quantity", 4, "Cost", 2.5m);
            // An account line has no item, so null skips the picker and the account is chosen
            // straight from the Account combo box.
            AddLine<BillAccountForm>(form, "Add Account", null, "Account", account, "Amount", 50, "Memo", "Diesel");
            Ui.Click(form, "Save");

            Bill bill = new BillService(new NHibernateBillDao()).FindAll().Single(b => b.Number == number);
            Assert.Equal(item.Id, bill.Items.Single().Item.Id);
            Assert.Equal(account.Id, bill.Accounts.Single().Account.Id);
            // One item line of 4 × 2.5 = 10 plus one account line of 50 gives 60, so the total
            // counts both kinds of line.
            Assert.Equal(60m, bill.Total);
        }

        [Fact]
        public void PurchaseOrderLineChangedIsNotAddedTwice()
        {
            string number = Unique("PO");
            PurchaseOrderForm form = Ui.Child<PurchaseOrderForm>(() => new AddPurchaseOrder().Run());
            Ui.Set(form, "Number", number);
            AddLine<PurchaseOrderItemForm>(form, "Add Item", NewItem(), "Quantity", 5, "Rate", 3);
            // Selecting the existing row first makes "Change Item" open the dialog on that line.
            Ui.Pick(form, Ui.Rows(form));
            AddLine<PurchaseOrderItemForm>(form, "Change Item", null, "Quantity", 6);
            // Changing the quantity edits the line in place, so the grid still has one row.
            Assert.Single(Ui.Rows(form));
            Ui.Click(form, "Save");

            PurchaseOrder order = new PurchaseOrderService(new NHibernatePurchaseOrderDao()).FindAll().Single(o => o.Number == number);
            Assert.Equal(6m, order.Items.Single().Quantity);
            // The new quantity 6 with the rate of 3 kept from the first entry gives 18.
            Assert.Equal(18m, order.Total);
        }

        [Fact]
        public void ItemReceiptIsSaved()
        {
            Item item = NewItem();
            string number = Unique("RCV");
            ItemReceiptForm form = Ui.Child<ItemReceiptForm>(() => new AddItemReceipt().Run());
            Ui.Set(form, "Number", number);
            AddLine<ItemReceiptItemForm>(form, "Add Item", item, "Quantity", 7, "Cost", 4);
            Ui.Click(form, "Save");

            ItemReceiptItem line = new ItemReceiptService(new NHibernateItemReceiptDao()).FindAll().Single(r => r.Number == number).Items.Single();
            Assert.Equal(item.Id, line.Item.Id);
            // Amount is quantity × cost, 7 × 4 = 28.
            Assert.Equal(28m, line.Amount);
        }

        [Fact]
        public void TruckLoadIsPrintedAndReturned()
        {
            string number = Unique("TL");
            TruckLoadForm form = Ui.Child<TruckLoadForm>(() => new AddTruckLoad().Run());
            Ui.Set(form, "Number", number);
            AddLine<TruckLoadItemForm>(form, "Add Item", NewItem(), "Quantity", 9);
            // A truck load is printed before saving, as an invoice is.
            Assert.Contains(number, DataTests.Printed(() => Ui.Click(form, "Print")));
            Ui.Click(form, "Save");
            TruckLoad load = new TruckLoadService(new NHibernateTruckLoadDao()).FindAll().Single(l => l.Number == number);
            Assert.Equal(9m, load.Items.Single().Quantity);

            TruckReturnForm returnForm = Ui.Child<TruckReturnForm>(() => new AddTruckReturn().Run());
            Ui.Set(returnForm, "Number", number + "R");
            // The combo box is set through SelectedItem, so the loaded record must be one of its
            // items for the choice to take.
            Ui.Set(returnForm, "TruckLoad", load);
            Ui.Click(returnForm, "Save");
            // The saved return is found by the derived number, and it must point at the same load.
            Assert.Equal(load.Id, new TruckReturnService(new NHibernateTruckReturnDao()).FindAll().Single(r => r.Number == number + "R").TruckLoad.Id);
        }

        [Fact]
        public void PaymentCoversTheInvoicesFoundForItsCustomer()
        {
            Customer customer = new Customer { Name = Unique("Payer") };
            new CustomerService(new NHibernateCustomerDao()).SaveOrUpdate(customer);
            InvoiceService invoices = new InvoiceService(new NHibernateInvoiceDao());
            Invoice first = new Invoice { Number = Unique("PAY"), Customer = customer }, second = new Invoice { Number = Unique("PAY"), Customer = customer };
            // Both invoices are stored directly for the customer, so the "Find Invoices" dialog
            // can list them.
            invoices.SaveOrUpdate(first);
            invoices.SaveOrUpdate(second);

            PaymentForm form = Ui.Child<PaymentForm>(() => new AddPayment().Run());
            Ui.Set(form, "Customer", customer);
            Ui.Set(form, "Amount", 100);
            Ui.Press(form, "Find Invoices");
            FindCustomerInvoiceForm find = Ui.Dialog<FindCustomerInvoiceForm>();
            // Both invoices are selected in the finder, and the payment grid then shows two rows.
            Ui.Pick(find, first, second);
            Ui.Finish(find, "OK");
            Assert.Equal(2, Ui.Rows(form).Length);
            Ui.Click(form, "Save & Close");

            Payment payment = new PaymentService(new NHibernatePaymentDao()).FindAll().Single(p => p.Customer != null && p.Customer.Id == customer.Id);
            // Ids are sorted so the order of the stored invoices does not matter.
            Assert.Equal(new[] { first.Id, second.Id }, payment.Invoices.Select(i => i.Id).OrderBy(id => id));
            Assert.Equal(100m, payment.Amount);

            Invoice third = new Invoice { Number = Unique("PAY"), Customer = customer };
            invoices.SaveOrUpdate(third);
            // Editing the saved payment and picking only the new invoice must end with three
            // invoices. The earlier two are kept, not replaced.
            PaymentForm edit = Ui.Child<PaymentForm>(() => new EditPayment(payment).Run());
            Ui.Press(edit, "Find Invoices");
            find = Ui.Dialog<FindCustomerInvoiceForm>();
            Ui.Pick(find, third);
            Ui.Finish(find, "OK");
            Ui.Click(edit, "Save & Close");
            Assert.Equal(3, new PaymentService(new NHibernatePaymentDao()).FindAll().Single(p => p.Id == payment.Id).Invoices.Count);
        }

        [Fact]
        public void PhysicalCountIsSavedAndNeedsAReference()
        {
            PhysicalCountService service = new PhysicalCountService(new NHibernatePhysicalCountDao());
            string reference = Unique("PC"), remarks = Unique("No reference");
            PhysicalCountForm form = Ui.Child<PhysicalCountForm>(() => new AddPhysicalCount().Run());
            Ui.Set(form, "Reference", reference);
            // "Save & New" stores the count and resets the form, so the form's count is a new
            // record with Id 0.
            Ui.Click(form, "Save & New");
            Assert.Single(service.FindAll(), c => c.Reference == reference);
            Assert.Equal(0, Ui.Do(() => form.PhysicalCount.Id));

            // The fresh count has only remarks and no reference. Press is used because the save
            // brings up a modal warning box, which would block an invoke.
            Ui.Set(form, "Remarks", remarks);
            Ui.Press(form, "Save & Close");
            Assert.Equal("Warning", Ui.CloseMessage());
            // Nothing with these remarks was stored, and the form stays open, so it is closed by
            // hand.
            Assert.DoesNotContain(service.FindAll(), c => c.Remarks == remarks);
            Ui.Do(() => form.Close());
        }

        [Fact]
        public void SalesInfoIsAddedThenEdited()
        {
            SalesInfoService service = new SalesInfoService(new NHibernateSalesInfoDao());
            // The random amount, from 100000 to 999998 since the upper bound is exclusive, is how
            // the test finds its record again.
            decimal amount = new Random().Next(100000, 999999);
            SalesInfoForm form = Ui.Child<SalesInfoForm>(() => new AddSalesInfo().Run());
            Ui.Set(form, "Amount", amount);
            Ui.Click(form, "Save");
            SalesInfo info = service.FindAll().Single(s => s.Amount == amount);

            SalesInfoForm edit = Ui.Child<SalesInfoForm>(() => new EditSalesInfo(info).Run());
            Ui.Set(edit, "Amount", amount + 1);
            Ui.Click(edit, "Save");
            // The edited amount is stored on the same Id, and no record with the old amount is
            // left, so editing did not add a second record.
            Assert.Equal(amount + 1, service.FindAll().Single(s => s.Id == info.Id).Amount);
            Assert.DoesNotContain(service.FindAll(), s => s.Amount == amount);
        }

        [Fact]
        public void BillPaymentIsSaved()
        {
            string memo = Unique("Memo");
            BillPaymentForm form = Ui.Child<BillPaymentForm>(() => new AddBillPayment().Run());
            Ui.Set(form, "Amount", 75);
            Ui.Set(form, "Memo", memo);
            Ui.Click(form, "Save");
            // The unique memo picks out this payment among stored ones.
            Assert.Equal(75m, new BillPaymentService(new NHibernateBillPaymentDao()).FindAll().Single(p => p.Memo == memo).Amount);
        }

        [Fact]
        public void CheckIsSaved()
        {
            string number = Unique("CHK");
            CheckForm form = Ui.Child<CheckForm>(() => new AddCheck().Run());
            Ui.Set(form, "Number", number);
            Ui.Set(form, "PayTo", "Juan Dela Cruz");
            Ui.Set(form, "Amount", 120);
            Ui.Click(form, "Save");
            // Payee and amount are read back from the record found by its unique number.
            Check check = new CheckService(new NHibernateCheckDao()).FindAll().Single(c => c.Number == number);
            Assert.Equal("Juan Dela Cruz", check.PayTo);
            Assert.Equal(120m, check.Amount);
        }

        [Fact]
        public void ConvertItemsMovesStockBetweenTwoItems()
        {
            // The box item starts with 10 in stock and the piece item with 0.
            Item box = NewItem(10), piece = NewItem(0);
            ConvertItemForm form = Ui.Child<ConvertItemForm>(() => new ConvertItems().Run());
            Ui.Set(form, "FromItem", box);
            Ui.Set(form, "ToItem", piece);
            Ui.Set(form, "Quantity", 2);
            Ui.Set(form, "Factor", 12);
            Ui.Click(form, "Convert");
            Ui.Do(() => form.Close());

            IList<Item> items = new ItemService(new NHibernateItemDao()).FindAll();
            // Converting 2 boxes at a factor of 12 takes 10 − 2 = 8 boxes and gives 0 + 2 × 12 =
            // 24 pieces.
            Assert.Equal(8m, items.Single(i => i.Id == box.Id).Quantity);
            Assert.Equal(24m, items.Single(i => i.Id == piece.Id).Quantity);
        }
    }
}
