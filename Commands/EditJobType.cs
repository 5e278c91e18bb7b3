/*
 * Opens an existing job type for editing: the stored type goes to the form, which is joined with a
 * service in a controller whose view is added to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Core.Models;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class EditJobType : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The job type to edit, read when Run builds the form.
        /// </summary>
        private JobType type;
        public EditJobType(JobType type)
        {
            this.type = type;
        }

        #region ICommand Members

        public override void Run()
        {
            IJobTypeController controller = new JobTypeController(new JobTypeForm(type), new JobTypeService(new NHibernateJobTypeDao())); 
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
