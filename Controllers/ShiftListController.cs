/*
 * Serves a shift list view: ListShifts loads active shifts, and DeleteShift and MakeInactiveShift
 * pass their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ShiftListController : IShiftListController
    {
        private IShiftService service;
        private IShiftListView view;

        public IShiftListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListShifts += (sender, e) => view.Shifts = service.FindActive();
                // These calls leave the shown list as it is until the view raises ListShifts
                // again.
                view.DeleteShift += (sender, e) => service.Delete(sender);
                view.MakeInactiveShift += (sender, e) => service.MakeInactive(sender);
            }
        }

        public ShiftListController(IShiftListView view, IShiftService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
