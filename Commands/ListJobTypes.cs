/*
 * Shows the job-type list: the list form and a service over a new NHibernate DAO go into a list
 * controller, and its view is added to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class ListJobTypes : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IJobTypeListController controller = new JobTypeListController(new JobTypeListForm(), new JobTypeService(new NHibernateJobTypeDao()));
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
