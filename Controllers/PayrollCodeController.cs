/*
 * Connects a payroll code edit view to its service. Raising SavePayrollCode saves or updates the
 * sender through the service and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PayrollCodeController : IPayrollCodeController
    {
        private IPayrollCodeService service;
        private IPayrollCodeView view;

        public IPayrollCodeView View
        {
            get { return view; }
            set
            {
                view = value;

                // The save runs before Close, so an exception from SaveOrUpdate leaves the view
                // open.
                view.SavePayrollCode += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is assigned before View is set, for the handler attached there.
        /// </summary>
        public PayrollCodeController(IPayrollCodeView view, IPayrollCodeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
