/*
 * Connects a module list view to its service. Listing loads only the active modules into the view.
 * Delete and make-inactive pass the event's sender to the service without refreshing the list.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ModuleListController : IModuleListController
    {
        private IModuleService service;
        private IModuleListView view;

        public IModuleListView View
        {
            get { return view; }
            set
            {
                view = value;

                // The view field is read when the event fires, so the result lands on the current
                // view.
                view.ListModules += (sender, e) => view.Modules = service.FindActive();

                view.DeleteModule += (sender, e) => service.Delete(sender);

                view.MakeInactiveModule += (sender, e) => service.MakeInactive(sender);
            }
        }
        
        /// <summary>
        /// The service is assigned before View so the attached handlers have it.
        /// </summary>
        public ModuleListController(IModuleListView view, IModuleService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
