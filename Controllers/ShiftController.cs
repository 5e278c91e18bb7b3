/*
 * Handles saving for a shift edit view: SaveShift passes the event's sender to SaveOrUpdate and
 * then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ShiftController : IShiftController
    {
        private IShiftService service;
        private IShiftView view;

        public IShiftView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveShift += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    // Close follows the save, so a save that throws leaves the view open.
                    view.Close();
                };
            }
        }

        public ShiftController(IShiftView view, IShiftService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
