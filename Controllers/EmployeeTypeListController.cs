using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Serves an employee type list view: active employee types are loaded on request, and delete
    /// or make-inactive requests hand their sender to the service.
    /// </summary>
    public class EmployeeTypeListController : IEmployeeTypeListController
    {
        private IEmployeeTypeService service;
        private IEmployeeTypeListView view;

        public IEmployeeTypeListView View
        {
            get { return view; }
            set
            {
                view = value;
                // A new FindActive query runs on each list request, so the view gets current data
                // every time it asks.
                view.ListEmployeeTypes += (sender, e) => view.EmployeeTypes = service.FindActive();
                view.DeleteEmployeeType += (sender, e) => service.Delete(sender);
                view.MakeInactiveEmployeeType += (sender, e) => service.MakeInactive(sender);
            }
        }

        public EmployeeTypeListController(IEmployeeTypeListView view, IEmployeeTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
