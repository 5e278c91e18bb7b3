/*
 * Connects a loan type list view to its service. A list request fills the view with active loan
 * types only. Delete and make-inactive requests pass the event's sender straight to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class LoanTypeListController : ILoanTypeListController
    {
        private ILoanTypeService service;
        private ILoanTypeListView view;

        public ILoanTypeListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The list is written back through the view field, so it goes to whichever view
                // the controller holds when the event fires.
                view.ListLoanTypes += (sender, e) => view.LoanTypes = service.FindActive();

                view.DeleteLoanType += (sender, e) => service.Delete(sender);

                view.MakeInactiveLoanType += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is assigned first because the View setter attaches handlers that call it.
        /// </summary>
        public LoanTypeListController(ILoanTypeListView view, ILoanTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
