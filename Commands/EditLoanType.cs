/*
 * Opens an existing loan type for editing. The stored type goes to the form, and the controller's
 * view is added to the workbench with a string argument.
 */
using System;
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
    public class EditLoanType : NBooks.Core.Util.AbstractCommand
    {
        /// <summary>
        /// The loan type to edit, handed to LoanTypeForm's constructor.
        /// </summary>
        private LoanType type;
        public EditLoanType(LoanType type)
        {
            this.type = type;
        }

        #region ICommand Members

        public override void Run()
        {
            ILoanTypeController controller = new LoanTypeController(new LoanTypeForm(type), new LoanTypeService(new NHibernateLoanTypeDao())); 
            WorkbenchSingleton.AddChild(controller.View, "Edit Loan Type");
        }

        #endregion
    }
}
