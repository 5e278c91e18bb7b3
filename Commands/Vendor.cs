/*
 * Three commands that each open a vendor window in the workbench: a vendor list, an empty vendor
 * form, and a form built from an existing vendor. Each Run builds a new controller over new
 * NHibernate-backed services, so every run opens its own window with its own service objects
 * instead of reusing an earlier one.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
    // ListVendors
    public class ListVendors : AbstractCommand
    {
        public override void Run()
        {
            // The list needs only the vendor service, while the add and edit forms also get vendor
            // type, terms and account services for their lookups.
            IVendorListController controller = new VendorListController(new VendorListForm(), new VendorService(new NHibernateVendorDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    // AddVendor
    public class AddVendor : AbstractCommand
    {
        public override void Run()
        {
            IVendorController controller = new VendorController(new VendorForm(), new VendorService(new NHibernateVendorDao()), new VendorTypeService(new NHibernateVendorTypeDao()), new TermsService(new NHibernateTermsDao()), new AccountService(new NHibernateAccountDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    // EditVendor
    public class EditVendor : AbstractCommand
    {
        private NBooks.Core.Models.Vendor vendor;

        /// <summary>
        /// The vendor is only stored here; nothing is opened until Run.
        /// </summary>
        public EditVendor(NBooks.Core.Models.Vendor vendor)
        {
            this.vendor = vendor;
        }

        public override void Run()
        {
            IVendorController controller = new VendorController(new VendorForm(vendor), new VendorService(new NHibernateVendorDao()), new VendorTypeService(new NHibernateVendorTypeDao()), new TermsService(new NHibernateTermsDao()), new AccountService(new NHibernateAccountDao()));
            // Passes a window title, which AddVendor does not.
            WorkbenchSingleton.AddChild(controller.View, "Edit Vendor");
        }
    }
}
