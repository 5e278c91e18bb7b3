/*
 * Connects a position list view to its service. Listing loads only active positions. Delete and
 * make-inactive pass the event's sender to the service without refreshing the list.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PositionListController : IPositionListController
    {
        private IPositionService service;
        private IPositionListView view;

        public IPositionListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The view field is read when the event runs, so the list goes to whichever view
                // the controller holds then.
                view.ListPositions += (sender, e) => view.Positions = service.FindActive();

                view.DeletePosition += (sender, e) => service.Delete(sender);

                view.MakeInactivePosition += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is assigned before View, so the attached handlers have it.
        /// </summary>
        public PositionListController(IPositionListView view, IPositionService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
