/*
 * The list, add and edit commands each create a form, a CustomerTypeService over an NHibernate DAO
 * and a controller, then add the controller's view to the workbench. The edit command also gives
 * the form an existing type and gives AddChild a title.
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
	// ListCustomerTypes
	public class ListCustomerTypes : AbstractCommand
	{
        public override void Run()
        {
            ICustomerTypeListController controller = new CustomerTypeListController(new CustomerTypeListForm(), new CustomerTypeService(new NHibernateCustomerTypeDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddCustomerType
	public class AddCustomerType : AbstractCommand
	{
		public override void Run()
		{
            ICustomerTypeController controller = new CustomerTypeController(new CustomerTypeForm(), new CustomerTypeService(new NHibernateCustomerTypeDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditCustomerType
    public class EditCustomerType : AbstractCommand
    {
        /// <summary>
        /// Held until Run, which passes it to CustomerTypeForm. A new controller and a new service
        /// are made on each run.
        /// </summary>
        private NBooks.Core.Models.CustomerType type;

        public EditCustomerType(NBooks.Core.Models.CustomerType type)
        {
            this.type = type;
        }

        public override void Run()
        {
            ICustomerTypeController controller = new CustomerTypeController(new CustomerTypeForm(type), new CustomerTypeService(new NHibernateCustomerTypeDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Customer Type");
        }
    }
}
