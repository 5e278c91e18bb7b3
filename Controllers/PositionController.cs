/*
 * Connects a position edit view to its service. When SavePosition fires, the sender is saved or
 * updated and the view is closed.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PositionController : IPositionController
    {
        private IPositionService service;
        private IPositionView view;

        public IPositionView View
        {
            get { return view; }
            set
            {
                view = value;

                // The save runs before Close, so an exception from SaveOrUpdate leaves the view
                // open.
                view.SavePosition += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is stored first, because the View setter attaches a handler that calls it.
        /// </summary>
        public PositionController(IPositionView view, IPositionService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
