using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Serves an employee list view: listing assigns the service's active employees, and delete or
    /// make-inactive requests forward the event's sender to the service.
    /// </summary>
    public class EmployeeListController : IEmployeeListController
    {
        private IEmployeeService service;
        private IEmployeeListView view;

        public IEmployeeListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListEmployees += (sender, e) => view.Employees = service.FindActive();
                view.DeleteEmployee += (sender, e) => service.Delete(sender);
                // Deactivated employees stay in the view until it raises ListEmployees again,
                // because this handler does not reload the list.
                view.MakeInactiveEmployee += (sender, e) => service.MakeInactive(sender);
            }
        }

        public EmployeeListController(IEmployeeListView view, IEmployeeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
