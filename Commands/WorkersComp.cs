/*
 * Commands that open the workers comp list, an empty workers comp form, or a form for an existing
 * workers comp record. Every Run creates a new controller, form and service chain, so repeated
 * runs open separate windows that share no objects.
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
    // ListWorkersComps
    public class ListWorkersComps : AbstractCommand
    {
        public override void Run()
        {
            IWorkersCompListController controller = new WorkersCompListController(new WorkersCompListForm(), new WorkersCompService(new NHibernateWorkersCompDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    // AddWorkersComp
    public class AddWorkersComp : AbstractCommand
    {
        public override void Run()
        {
            IWorkersCompController controller = new WorkersCompController(new WorkersCompForm(), new WorkersCompService(new NHibernateWorkersCompDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    // EditWorkersComp
    public class EditWorkersComp : AbstractCommand
    {
        private NBooks.Core.Models.WorkersComp workersComp;

        /// <summary>
        /// Only stores the record; the form receives it when Run is called, so no window exists
        /// before then.
        /// </summary>
        public EditWorkersComp(NBooks.Core.Models.WorkersComp workersComp)
        {
            this.workersComp = workersComp;
        }

        public override void Run()
        {
            IWorkersCompController controller = new WorkersCompController(new WorkersCompForm(workersComp), new WorkersCompService(new NHibernateWorkersCompDao()));
            // Adds the view under an explicit title, unlike the add command.
            WorkbenchSingleton.AddChild(controller.View, "Edit Workers Comp");
        }
    }
}
