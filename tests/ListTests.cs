/*
 * Exercises the list screens and main window of the running program through the Ui helpers. One
 * theory takes each simple record type through its Add and List commands, created by reflection:
 * the record is added, found in the list's grid, edited, found again after Refresh, and made
 * inactive until it leaves the list. Further tests check a customer's chosen terms, the modal
 * company dialog, the error shown when a record in use is deleted, and the Lists menu together
 * with Close Company.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NBooks.Commands;
using NBooks.Core;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;
using Xunit;

namespace NBooks.Tests
{
    public class ListTests
    {
        [Theory]
        [InlineData(typeof(AddAccount), typeof(ListAccounts), "Name")]
        [InlineData(typeof(AddCategory), typeof(ListCategories), "Name")]
        [InlineData(typeof(AddClass), typeof(ListClasses), "Name")]
        [InlineData(typeof(AddCustomer), typeof(ListCustomers), "Name")]
        [InlineData(typeof(AddCustomerMessage), typeof(ListCustomerMessages), "Name")]
        [InlineData(typeof(AddCustomerType), typeof(ListCustomerTypes), "Name")]
        [InlineData(typeof(AddDeductionType), typeof(ListDeductionTypes), "Name")]
        [InlineData(typeof(AddDepartment), typeof(ListDepartments), "Name")]
        [InlineData(typeof(AddEmployee), typeof(ListEmployees), "Name")]
        [InlineData(typeof(AddEmployeeType), typeof(ListEmployeeTypes), "Name")]
        [InlineData(typeof(AddItem), typeof(ListItems), "Name")]
        [InlineData(typeof(AddJobType), typeof(ListJobTypes), "Name")]
        [InlineData(typeof(AddLoanType), typeof(ListLoanTypes), "Name")]
        [InlineData(typeof(AddModule), typeof(ListModules), "Name")]
        [InlineData(typeof(AddOtherName), typeof(ListOtherNames), "Name")]
        [InlineData(typeof(AddPagIbigPremium), typeof(ListPagIbigPremiums), "MinSalary")]
        [InlineData(typeof(AddSSPremium), typeof(ListSSPremiums), "MinSalary")]
        [InlineData(typeof(AddSalesRep), typeof(ListSalesReps), "Name")]
        [InlineData(typeof(AddSalesTaxCode), typeof(ListSalesTaxCodes), "Name")]
        [InlineData(typeof(AddShift), typeof(ListShifts), "Name")]
        [InlineData(typeof(AddShippingMethod), typeof(ListShippingMethods), "Name")]
        [InlineData(typeof(AddSubCategory), typeof(ListSubCategories), "Name")]
        [InlineData(typeof(AddTaxCode), typeof(ListTaxCodes), "Name")]
        [InlineData(typeof(AddTerms), typeof(ListTerms), "Name")]
        [InlineData(typeof(AddToDo), typeof(ListToDos), "Name")]
        [InlineData(typeof(AddVendor), typeof(ListVendors), "Name")]
        [InlineData(typeof(AddVendorType), typeof(ListVendorTypes), "Name")]
        [InlineData(typeof(AddWorkersComp), typeof(ListWorkersComps), "Name")]
        [InlineData(typeof(AddPaymentMethod), typeof(ListPaymentMethods), "Name")]
        [InlineData(typeof(AddPayrollCode), typeof(ListPayrollCodes), "Name")]
        [InlineData(typeof(AddPeriod), typeof(ListPeriods), "Name")]
        [InlineData(typeof(AddPhilHealthPremium), typeof(ListPhilHealthPremiums), "MinSalary")]
        [InlineData(typeof(AddPosition), typeof(ListPositions), "Name")]
        [InlineData(typeof(AddPriceLevel), typeof(ListPriceLevels), "Name")]
        [InlineData(typeof(AddRoute), typeof(ListRoutes), "Name")]
        public void RecordIsAddedListedEditedAndMadeInactive(Type add, Type list, string field)
        {
            // Premium tables are keyed by a numeric MinSalary, so they get the digits "1234"; the
            // others get a name built from the command type, such as "New AddAccount".
            string name = field == "Name" ? "New " + add.Name : "1234";
            // Each command type needs a public parameterless constructor and must derive from
            // AbstractCommand. Running it opens one new MDI child.
            Form form = Ui.Child<Form>(() => ((AbstractCommand)Activator.CreateInstance(add)).Run());
            Ui.Set(form, field, name);
            Ui.Click(form, "Save");

            Form listForm = Ui.Child<Form>(() => ((AbstractCommand)Activator.CreateInstance(list)).Run());
            DataGridView grid = Ui.Do(() => listForm.Controls.OfType<DataGridView>().Single());
            // A function rather than a value, so each call searches the grid as it stands now. The
            // name is converted to the cell value's type before comparing, so "1234" can match a
            // numeric MinSalary. It returns null when no row matches.
            Func<DataGridViewCell> cell = () => Ui.Do(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[field]).FirstOrDefault(c => Equals(c.Value, Convert.ChangeType(name, c.Value.GetType()))));
            Assert.NotNull(cell());

            // Selecting the cell and clicking Edit both happen inside the open action, so the edit
            // form that the click opens is the new MDI child.
            Form edit = Ui.Child<Form>(() => { grid.CurrentCell = cell(); Ui.Click(listForm, "Edit"); });
            // "1234" becomes "12345", and a name gets " changed" added to it.
            name += field == "Name" ? " changed" : "5";
            Ui.Set(edit, field, name);
            Ui.Click(edit, "Save");
            // Refresh reloads the grid so the edited value can be found.
            Ui.Click(listForm, "Refresh");
            Assert.NotNull(cell());

            Ui.Do(() => grid.CurrentCell = cell());
            Ui.Click(listForm, "Make Inactive");
            // After Make Inactive the record is no longer in the list, so the search finds no
            // cell.
            Assert.Null(cell());
        }

        [Fact]
        public void CustomerKeepsTheTermsChosen()
        {
            Terms terms = new Terms { Name = "Net 30", DaysDue = 30 };
            new TermsService(new NHibernateTermsDao()).SaveOrUpdate(terms);
            CustomerForm form = Ui.Child<CustomerForm>(() => new AddCustomer().Run());
            Ui.Set(form, "Name", "Customer with terms");
            // Terms is a combo box, so the stored terms record is chosen through SelectedItem.
            Ui.Set(form, "Terms", terms);
            Ui.Click(form, "Save");
            Customer customer = new CustomerService(new NHibernateCustomerDao()).FindAll().Single(c => c.Name == "Customer with terms");
            Assert.Equal(terms.Id, customer.Terms.Id);
        }

        [Fact]
        public void CompanyInformationIsSaved()
        {
            // EditCompany shows a modal dialog, so it is posted rather than invoked, and Dialog<T>
            // waits for the form.
            Ui.Post(() => new EditCompany(CompanySingleton.Instance).Run());
            CompanyForm form = Ui.Dialog<CompanyForm>();
            Ui.Set(form, "Name", "Dela Cruz Trading");
            Ui.Click(form, "Save");
            // Waits until the dialog has closed after Save.
            Ui.Until(() => Ui.Do(() => form.Visible) ? null : form);
            // The new name must be stored on the company record that the singleton points at, and
            // the dialog must have closed with OK.
            Assert.Equal("Dela Cruz Trading", new CompanyService(new NHibernateCompanyDao()).FindAll().Single(c => c.Id == CompanySingleton.Instance.Id).Name);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void DeletingARecordInUseShowsTheErrorAndKeepsTheList()
        {
            CustomerType type = new CustomerType { Name = "Retail" };
            new CustomerTypeService(new NHibernateCustomerTypeDao()).SaveOrUpdate(type);
            // The customer refers to the type, so deleting the type must fail.
            new CustomerService(new NHibernateCustomerDao()).SaveOrUpdate(new Customer { Name = "Retail buyer", CustomerType = type });
            Form form = Ui.Child<Form>(() => new ListCustomerTypes().Run());
            Ui.Pick(form, type);
            // A real mouse click is used here rather than PerformClick, and the failed delete must
            // show a box captioned "Error".
            Ui.MouseClick(form, "Delete");
            Assert.Equal("Error", Ui.CloseMessage());
            // After the error the type is still in the list's rows.
            Assert.Contains(type, Ui.Rows(form));
        }

        [Fact]
        public void MenuOpensListsAndCloseCompanyClosesThem()
        {
            Form main = NBooks.Core.Gui.WorkbenchSingleton.MainForm;
            ToolStripMenuItem lists = Ui.Do(() => main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(m => m.Text == "Lists"));
            // Clicking Lists → Accounts must open the account list as an MDI child of the main
            // window.
            Ui.Child<AccountListForm>(() => lists.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Accounts").PerformClick());
            Ui.Do(() => new CloseCompany().Run());
            // Close Company must leave the main window with no MDI children.
            Assert.Empty(Ui.Do(() => main.MdiChildren));
        }
    }
}
