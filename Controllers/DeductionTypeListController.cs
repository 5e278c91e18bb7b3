using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Serves a deduction type list view: listing fills it with active deduction types, and delete
    /// or make-inactive requests hand the event's sender to the service.
    /// </summary>
    public class DeductionTypeListController : IDeductionTypeListController
    {
        private IDeductionTypeService service;
        private IDeductionTypeListView view;

        public IDeductionTypeListView View
        {
            get { return view; }
            set
            {
                view = value;
                // Records are re-queried on every list request instead of being kept in the
                // controller.
                view.ListDeductionTypes += (sender, e) => view.DeductionTypes = service.FindActive();
                view.DeleteDeductionType += (sender, e) => service.Delete(sender);
                view.MakeInactiveDeductionType += (sender, e) => service.MakeInactive(sender);
            }
        }

        public DeductionTypeListController(IDeductionTypeListView view, IDeductionTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
