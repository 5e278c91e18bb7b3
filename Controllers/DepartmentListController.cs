using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Serves a department list view: active departments are loaded on request, and delete or
    /// make-inactive requests pass their sender to the service.
    /// </summary>
    public class DepartmentListController : IDepartmentListController
    {
        private IDepartmentService service;
        private IDepartmentListView view;

        public IDepartmentListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListDepartments += (sender, e) => view.Departments = service.FindActive();
                view.DeleteDepartment += (sender, e) => service.Delete(sender);
                // The view's Departments list is not refreshed after this; the view must raise
                // ListDepartments again.
                view.MakeInactiveDepartment += (sender, e) => service.MakeInactive(sender);
            }
        }

        public DepartmentListController(IDepartmentListView view, IDepartmentService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
