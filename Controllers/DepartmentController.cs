using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Joins a department form to the department service, passing the sender of the save event to
    /// SaveOrUpdate and then closing the form.
    /// </summary>
    public class DepartmentController : IDepartmentController
    {
        private IDepartmentService service;
        private IDepartmentView view;

        public IDepartmentView View
        {
            get { return view; }
            set
            {
                // Handlers go on whatever view is assigned here, so reassigning View wires the new
                // view too.
                view = value;

                view.SaveDepartment += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public DepartmentController(IDepartmentView view, IDepartmentService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
