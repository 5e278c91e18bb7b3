/*
 * Connects a loan type edit view to its service. When the view raises SaveLoanType, the event's
 * sender is saved or updated, and then the view is closed.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class LoanTypeController : ILoanTypeController
    {
        private ILoanTypeService service;
        private ILoanTypeView view;

        public ILoanTypeView View
        {
            get { return view; }
            set
            {
                view = value;

                // The lambda reads the view field when it runs, not when it was attached.
                view.SaveLoanType += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is stored before View is set, so the save handler attached in the setter has
        /// a service to call.
        /// </summary>
        public LoanTypeController(ILoanTypeView view, ILoanTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
