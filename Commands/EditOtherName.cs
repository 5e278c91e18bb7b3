/*
 * Opens an existing other-name record for editing. The stored record goes to the form, and the
 * controller's view is added to the workbench with a string argument.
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
    public class EditOtherName : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The record to edit, passed to OtherNameForm's constructor.
        /// </summary>
        private OtherName name;
        public EditOtherName(OtherName name)
        {
            this.name = name;
        }

        #region ICommand Members

        public override void Run()
        {
            IOtherNameController controller = new OtherNameController(new OtherNameForm(name), new OtherNameService(new NHibernateOtherNameDao())); 
            WorkbenchSingleton.AddChild(controller.View, "Edit Other Name");
        }

        #endregion
    }
}
