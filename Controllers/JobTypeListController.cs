/*
 * Serves a job type list view: ListJobTypes loads active job types into it, and the delete and
 * make-inactive events pass their sender to the matching service method.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class JobTypeListController : IJobTypeListController
    {
        private IJobTypeService service;
        private IJobTypeListView view;

        public IJobTypeListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListJobTypes += (sender, e) => view.JobTypes = service.FindActive();
                // The list is not reloaded here; the view must raise ListJobTypes again to show
                // the result.
                view.DeleteJobType += (sender, e) => service.Delete(sender);
                view.MakeInactiveJobType += (sender, e) => service.MakeInactive(sender);
            }
        }

        public JobTypeListController(IJobTypeListView view, IJobTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
