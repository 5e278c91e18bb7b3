/*
 * Connects a payroll code list view to its service. A list request fills the view with active
 * payroll codes only. Delete and make-inactive pass the event's sender to the service and do not
 * refresh the list.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PayrollCodeListController : IPayrollCodeListController
    {
        private IPayrollCodeService service;
        private IPayrollCodeListView view;

        public IPayrollCodeListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The view field is read when the event fires, so the list goes to the view held
                // then.
                view.ListPayrollCodes += (sender, e) => view.PayrollCodes = service.FindActive();

                view.DeletePayrollCode += (sender, e) => service.Delete(sender);

                view.MakeInactivePayrollCode += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is stored first so the handlers have it.
        /// </summary>
        public PayrollCodeListController(IPayrollCodeListView view, IPayrollCodeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
