/*
 * Three commands for vendor types: one opens the list, one opens an empty form, and one opens a
 * form built from a given vendor type. Each Run pairs a new form with a new service over a new
 * NHibernate data access object and adds the controller's view to the workbench.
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
    // ListVendorTypes
    public class ListVendorTypes : AbstractCommand
    {
        public override void Run()
        {
            IVendorTypeListController controller = new VendorTypeListController(new VendorTypeListForm(), new VendorTypeService(new NHibernateVendorTypeDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    // AddVendorType
    public class AddVendorType : AbstractCommand
    {
        public override void Run()
        {
            IVendorTypeController controller = new VendorTypeController(new VendorTypeForm(), new VendorTypeService(new NHibernateVendorTypeDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    // EditVendorType
    public class EditVendorType : AbstractCommand
    {
        private NBooks.Core.Models.VendorType vendorType;

        /// <summary>
        /// The vendor type is held until Run hands it to the form constructor; the command does
        /// nothing else with it.
        /// </summary>
        public EditVendorType(NBooks.Core.Models.VendorType vendorType)
        {
            this.vendorType = vendorType;
        }

        public override void Run()
        {
            IVendorTypeController controller = new VendorTypeController(new VendorTypeForm(vendorType), new VendorTypeService(new NHibernateVendorTypeDao()));
            // A title is given here but not in AddVendorType, so edit windows carry their own
            // label.
            WorkbenchSingleton.AddChild(controller.View, "Edit Vendor Type");
        }
    }
}
