/*
 * Opens an existing module for editing. The stored module goes to ModuleForm, and the controller's
 * view is added to the workbench with a string argument.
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
    public class EditModule : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The module to edit, read only when Run executes.
        /// </summary>
        private Module module;
        public EditModule(Module module)
        {
            this.module = module;
        }

        #region ICommand Members

        public override void Run()
        {
            IModuleController controller = new ModuleController(new ModuleForm(module), new ModuleService(new NHibernateModuleDao())); 
            WorkbenchSingleton.AddChild(controller.View, "Edit Module");
        }

        #endregion
    }
}
