using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Binds an employee type form to its service: on save, the sender is passed to SaveOrUpdate
    /// and the form is closed.
    /// </summary>
    public class EmployeeTypeController : IEmployeeTypeController
    {
        private IEmployeeTypeService service;
        private IEmployeeTypeView view;

        public IEmployeeTypeView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveEmployeeType += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public EmployeeTypeController(IEmployeeTypeView view, IEmployeeTypeService service)
        {
            this.service = service;
            // The service is stored before the view so the save handler has it by the time the
            // view can fire SaveEmployeeType.
            this.View = view;
        }
    }
}
