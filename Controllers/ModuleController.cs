/*
 * Connects a module edit view to its service. Raising SaveModule saves or updates the sender
 * through the service, then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ModuleController : IModuleController
    {
        private IModuleService service;
        private IModuleView view;

        public IModuleView View
        {
            get { return view; }
            set
            {
                view = value;

                // Save comes before Close, so the view closes only after SaveOrUpdate returns
                // without throwing.
                view.SaveModule += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is stored before View is set, so the handlers attached there use it.
        /// </summary>
        public ModuleController(IModuleView view, IModuleService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
