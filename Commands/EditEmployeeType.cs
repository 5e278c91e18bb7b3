/*
 * Opens an editor for an existing employee type. The stored type goes to the form's constructor,
 * and the resulting view is added with an extra string argument.
 */
using System;
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Core.Services;
using NBooks.Data.NHibernate;

namespace NBooks.Commands
{
    public class EditEmployeeType : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// Given to EmployeeTypeForm's constructor instead of the parameterless one used for a new
        /// type.
        /// </summary>
        private EmployeeType type;

        public EditEmployeeType(EmployeeType type)
        {
            this.type = type;
        }

        #region ICommand Members

        public override void Run()
        {
            IEmployeeTypeController controller = new EmployeeTypeController(new EmployeeTypeForm(type), new EmployeeTypeService(new NHibernateEmployeeTypeDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Employee Type");
        }

        #endregion
    }
}
