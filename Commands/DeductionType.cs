/*
 * Deduction type commands follow the list, add and edit pattern: on each Run a form, a
 * DeductionTypeService over an NHibernate DAO and a controller are made, and the controller's view
 * is added to the workbench. The edit command passes an existing deduction type to the form and a
 * title to AddChild.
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
	// ListDeductionTypes
	public class ListDeductionTypes : AbstractCommand
	{
        public override void Run()
        {
            IDeductionTypeListController controller = new DeductionTypeListController(new DeductionTypeListForm(),
                new DeductionTypeService(new NHibernateDeductionTypeDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddDeductionType
	public class AddDeductionType : AbstractCommand
	{
		public override void Run()
		{
            IDeductionTypeController controller = new DeductionTypeController(new DeductionTypeForm(),
                new DeductionTypeService(new NHibernateDeductionTypeDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditDeductionType
    public class EditDeductionType : AbstractCommand
    {
        /// <summary>
        /// The deduction type from the constructor. Each Run opens a new DeductionTypeForm on this
        /// same object.
        /// </summary>
        private NBooks.Core.Models.DeductionType type;

        public EditDeductionType(NBooks.Core.Models.DeductionType type)
        {
            this.type = type;
        }

        public override void Run()
        {
            IDeductionTypeController controller = new DeductionTypeController(new DeductionTypeForm(type),
                new DeductionTypeService(new NHibernateDeductionTypeDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Deduction Type");
        }
    }
}
