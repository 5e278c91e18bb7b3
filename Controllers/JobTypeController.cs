/*
 * Handles saving for a job type edit view: when SaveJobType fires, the event's sender is passed to
 * SaveOrUpdate and the view is closed afterwards.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class JobTypeController : IJobTypeController
    {
        private IJobTypeService service;
        private IJobTypeView view;

        public IJobTypeView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveJobType += (sender, e) =>
                {
                    // A throw here skips Close, leaving the view open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public JobTypeController(IJobTypeView view, IJobTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
