/*
 * Connects an other-name list view to its service, but only when a non-null view is given. Listing
 * shows active entries only. Delete and make-inactive forward the event's sender to the service as
 * is.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class OtherNameListController : IOtherNameListController
    {
        private IOtherNameService service;
        private IOtherNameListView view;

        public IOtherNameListView View
        {
            get { return view; }
            set
            {
                view = value;

                // With a null view, the field is cleared and no events are subscribed.
                if (view != null)
                {
                    view.ListOtherNames += (sender, e) => view.OtherNames = service.FindActive();

                    view.DeleteOtherName += (sender, e) => service.Delete(sender);

                    view.MakeInactiveOtherName += (sender, e) => service.MakeInactive(sender);
                }
            }
        }
        
        /// <summary>
        /// The service is assigned before View, so the handlers attached by the setter can call it.
        /// </summary>
        public OtherNameListController(IOtherNameListView view, IOtherNameService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
