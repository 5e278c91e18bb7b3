/*
 * Serves a class list view: a list request loads the active classes, and delete or make-inactive
 * requests pass the event's sender to the class service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ClassListController : IClassListController
    {
        private IClassService service;
        private IClassListView view;

        public IClassListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListClasses += (sender, e) => view.Classes = service.FindActive();
                view.DeleteClass += (sender, e) => service.Delete(sender);
                // The list is not reloaded here after deactivation; the view must raise
                // ListClasses again to show it.
                view.MakeInactiveClass += (sender, e) => service.MakeInactive(sender);
            }
        }

        public ClassListController(IClassListView view, IClassService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
