/*
 * Each Run builds a form, a DepartmentService over an NHibernate DAO and a controller, then adds
 * the controller's view to the workbench. Editing differs from adding only in the department given
 * to the form and the title given to AddChild.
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
	// ListDepartments
	public class ListDepartments : AbstractCommand
	{
        public override void Run()
        {
            IDepartmentListController controller = new DepartmentListController(new DepartmentListForm(), new DepartmentService(new NHibernateDepartmentDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddDepartment
	public class AddDepartment : AbstractCommand
	{
		public override void Run()
		{
            IDepartmentController controller = new DepartmentController(new DepartmentForm(), new DepartmentService(new NHibernateDepartmentDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditDepartment
    public class EditDepartment : AbstractCommand
    {
        /// <summary>
        /// Set by the constructor and passed to DepartmentForm on each Run. DepartmentService and
        /// its DAO are also used by AddEmployee.
        /// </summary>
        private NBooks.Core.Models.Department department;

        public EditDepartment(NBooks.Core.Models.Department department)
        {
            this.department = department;
        }

        public override void Run()
        {
            IDepartmentController controller = new DepartmentController(new DepartmentForm(department), new DepartmentService(new NHibernateDepartmentDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Department");
        }
    }
}
