using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Connects an employee form to the employee service and six lookup services. Each lookup
    /// request (Pag-IBIG premiums, positions, departments, shifts, tax codes, employee types) is
    /// answered by assigning that service's active records to the matching view property. Saving
    /// passes the sender to the employee service and closes the form.
    /// </summary>
    public class EmployeeController : IEmployeeController
    {
        private IEmployeeService service;
        private IPagIbigPremiumService pagIbigPremiumService;
        private IPositionService positionService;
        private IDepartmentService departmentService;
        private IShiftService shiftService;
        private ITaxCodeService taxCodeService;
        private IEmployeeTypeService employeeTypeService;
        private IEmployeeView view;

        public IEmployeeView View
        {
            get { return view; }
            set
            {
                // Handlers are attached in this setter, so a view assigned later gets the same
                // wiring against the stored services.
                view = value;

                // Each lookup is fetched when the view asks and again on every later request;
                // nothing is cached here.
                view.ListPagIbigPremiums += delegate { view.PagIbigPremiums = pagIbigPremiumService.FindActive(); };
                view.ListPositions += delegate { view.Positions = positionService.FindActive(); };
                view.ListDepartments += delegate { view.Departments = departmentService.FindActive(); };
                view.ListShifts += delegate { view.Shifts = shiftService.FindActive(); };
                view.ListTaxCodes += delegate { view.TaxCodes = taxCodeService.FindActive(); };
                view.ListEmployeeTypes += delegate { view.EmployeeTypes = employeeTypeService.FindActive(); };

                view.SaveEmployee += (sender, e) =>
                {
                    // The sender is the object saved, so the view must raise SaveEmployee with the
                    // employee as its sender; Close is skipped if saving throws.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public EmployeeController(IEmployeeView view, IEmployeeService service, IPagIbigPremiumService pagIbigPremiumService, IPositionService positionService, IDepartmentService departmentService, IShiftService shiftService, ITaxCodeService taxCodeService, IEmployeeTypeService employeeTypeService)
        {
            this.service = service;
            this.pagIbigPremiumService = pagIbigPremiumService;
            this.positionService = positionService;
            this.departmentService = departmentService;
            this.shiftService = shiftService;
            this.taxCodeService = taxCodeService;
            this.employeeTypeService = employeeTypeService;
            // All six lookup services are stored before View is set, since every handler reads its
            // field only when the view raises the event.
            this.View = view;
        }
    }
}
