/*
 * Connects a period edit view to its service. When SavePeriod fires, the sender is saved or
 * updated and the view is closed.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PeriodController : IPeriodController
    {
        private IPeriodService service;
        private IPeriodView view;

        public IPeriodView View
        {
            get { return view; }
            set
            {
                view = value;

                // The lambda uses the view field at run time, so Close targets the view currently
                // held.
                view.SavePeriod += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is stored before View is set, so the save handler can call it.
        /// </summary>
        public PeriodController(IPeriodView view, IPeriodService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
