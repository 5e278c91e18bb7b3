/*
 * Each Run creates a form, a ClassService over an NHibernate DAO and a controller, and sends the
 * controller's view to the workbench. Editing also passes an existing class to the form and a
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
	// ListClasses
	public class ListClasses : AbstractCommand
	{
        public override void Run()
        {
            IClassListController controller = new ClassListController(new ClassListForm(), new ClassService(new NHibernateClassDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddClass
	public class AddClass : AbstractCommand
	{
		public override void Run()
		{
            IClassController controller = new ClassController(new ClassForm(), new ClassService(new NHibernateClassDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditClass
    public class EditClass : AbstractCommand
    {
        /// <summary>
        /// Kept from construction and handed to ClassForm on each Run, so repeated runs open a form
        /// on the same object.
        /// </summary>
        private NBooks.Core.Models.Class clas;

        public EditClass(NBooks.Core.Models.Class clas)
        {
            this.clas = clas;
        }

        public override void Run()
        {
            IClassController controller = new ClassController(new ClassForm(clas), new ClassService(new NHibernateClassDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Class");
        }
    }
}
