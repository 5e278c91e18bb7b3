/*
 * Checks the model and service layer against the NHibernate data classes, along with document line
 * rules, validation, invoice formatting and printing. Each test builds its records in code and
 * checks them through a service, a raw SQL count or the formatter's output. Printed is shared with
 * the GUI tests. It runs a print action and returns the text of the PDF file that the action
 * leaves in the user's PDF folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using NBooks.Core.Models;
using NBooks.Core.Models.Formatters;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Services;
using Xunit;

namespace NBooks.Tests
{
    public class DataTests
    {
        [Fact]
        public void ServiceKeepsHidesAndDeletesRecords()
        {
            // Walks one record through its whole life. MakeInactive only drops it from FindActive
            // and keeps it in FindAll, and Delete then drops it from FindAll too.
            CategoryService service = new CategoryService(new NHibernateCategoryDao());
            Category category = new Category { Name = "Round trip" };
            service.SaveOrUpdate(category);
            Assert.Contains(category, service.FindActive());
            service.MakeInactive(category);
            Assert.DoesNotContain(category, service.FindActive());
            Assert.Contains(category, service.FindAll());
            service.Delete(category);
            Assert.DoesNotContain(category, service.FindAll());
        }

        [Fact]
        public void InvoiceKeepsItsLinesAndCustomer()
        {
            // A second customer with no invoice lets the test check that FindByCustomer filters by
            // customer and does not return every invoice.
            Customer customer = new Customer { Name = "Invoice customer" }, other = new Customer { Name = "Other customer" };
            CustomerService customers = new CustomerService(new NHibernateCustomerDao());
            customers.SaveOrUpdate(customer);
            customers.SaveOrUpdate(other);
            Item item = new Item { Name = "Soap", Price = 12.5m };
            new ItemService(new NHibernateItemDao()).SaveOrUpdate(item);
            Invoice invoice = new Invoice { Number = "INV-1", Customer = customer };
            invoice.AddItem(new InvoiceItem { Item = item, Quantity = 2, Price = 12.5m });
            invoice.AddItem(new InvoiceItem { Item = item, Quantity = 1, Price = 10 });
            InvoiceService service = new InvoiceService(new NHibernateInvoiceDao());
            service.SaveOrUpdate(invoice);

            // Single also asserts that exactly one invoice was stored for this customer.
            Invoice loaded = service.FindByCustomer(customer).Single();
            Assert.Equal(2, loaded.Items.Count);
            // 2 × 12.5 + 1 × 10 = 35. Total sums quantity × price over the lines and uses each
            // line's own price, not the item's.
            Assert.Equal(35m, loaded.Total);
            Assert.Equal("Soap", loaded.Items[0].Item.Name);
            Assert.Empty(service.FindByCustomer(other));

            // Taking a line out of the loaded collection and saving must delete its row. A raw SQL
            // count over invoiceitem checks the table itself, so a leftover row that the mapping
            // no longer loads would still be caught.
            loaded.Items.RemoveAt(0);
            service.SaveOrUpdate(loaded);
            using (var session = SessionFactory.OpenSession())
                Assert.Equal(1L, session.CreateSQLQuery("select count(*) from invoiceitem where invoice_key = :id").SetParameter("id", invoice.Id).UniqueResult<long>());
        }

        [Fact]
        public void DocumentsDoNotTakeTheSameLineTwice()
        {
            Invoice invoice = new Invoice();
            Payment payment = new Payment();
            // The second call passes the same invoice again plus a new one, and the count of 2
            // shows that AddInvoices skips an invoice it already holds.
            payment.AddInvoices(new[] { invoice });
            payment.AddInvoices(new[] { invoice, new Invoice() });
            Assert.Equal(2, payment.Invoices.Count);

            PurchaseOrder order = new PurchaseOrder();
            PurchaseOrderItem line = new PurchaseOrderItem { Quantity = 3, Rate = 2 };
            // The same line instance is added twice but kept once, so Total is 3 × 2 = 6 and not
            // 12.
            order.AddItem(line);
            order.AddItem(line);
            Assert.Single(order.Items);
            Assert.Equal(6m, order.Total);
        }

        [Fact]
        public void PhysicalCountNeedsAReference()
        {
            PhysicalCount count = new PhysicalCount();
            // A new count has no reference, and the test expects exactly this one message in
            // Errors. Setting a reference and validating again clears it.
            count.Validate();
            Assert.True(count.HasErrors);
            Assert.Equal("Reference is required.", count.Errors);
            count.Reference = "PC-1";
            count.Validate();
            Assert.False(count.HasErrors);
        }

        [Fact]
        public void InvoiceIsFormattedAndPrinted()
        {
            // The formatter puts the company name from the singleton in the header, so the
            // singleton is set before formatting.
            CompanySingleton.Instance = new Company { Name = "Test Trading" };
            Invoice invoice = new Invoice { Number = "PRINT-77", Customer = new Customer { Name = "Ana" } };
            invoice.AddItem(new InvoiceItem { Item = new Item { Name = "Rice" }, Quantity = 3, Price = 40 });
            string text = new DefaultInvoiceFormatter().Format(invoice);
            Assert.Contains("Test Trading", text);
            Assert.Contains("PRINT-77", text);
            Assert.Contains("Customer: Ana", text);
            // Quantity and price are written with two decimals, and the amount is 3 × 40 = 120,
            // all on the item's line.
            Assert.Matches(@"Rice\s+3\.00\s+40\.00\s+120\.00", text);
            Assert.Matches(@"Total\s+120\.00", text);

            // Prints through the service with a real printer and formatter, then reads back the
            // PDF text. [ \t]+ keeps "Total" and its amount on one line of the extracted layout.
            string printed = Printed(() => new InvoiceService(new NHibernateInvoiceDao(), new DefaultPrinter(), new DefaultInvoiceFormatter()).Print(invoice));
            Assert.Contains("PRINT-77", printed);
            Assert.Matches(@"Total[ \t]+120\.00", printed);
        }

        /// <summary>
        /// Runs a print and returns the text of the PDF that the cups-pdf printer writes for it.
        /// </summary>
        public static string Printed(Action print)
        {
            // New PDFs are looked for in $HOME/PDF. Files there before the print are recorded so
            // that only a file created by this print is picked up.
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");
            print();
            // Polls up to 600 times at 100 ms. On timeout it returns an empty string, so callers
            // fail on their Contains checks instead of hanging.
            for (int i = 0; i < 600; i++)
            {
                string pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                if (pdf != null)
                {
                    // The one-second pause gives the file time to be fully written before
                    // pdftotext reads it.
                    Thread.Sleep(1000);
                    // -layout keeps the columns on their lines, and "-" sends the text to standard
                    // output. It is read to the end before WaitForExit so a full pipe cannot block
                    // the child process.
                    Process process = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    string text = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return text;
                }
                Thread.Sleep(100);
            }
            return "";
        }
    }
}
