/*
 * Connects a physical count list view to its service. On ListPhysicalCounts, it fills the view
 * from FindAll, so every count is listed, not only active ones. No delete or make-inactive actions
 * are attached here.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PhysicalCountListController : IPhysicalCountListController
    {
        private IPhysicalCountService service;
        private IPhysicalCountListView view;

        public IPhysicalCountListView View
        {
            get { return view; }
            set
            {
                view = value;

                view.ListPhysicalCounts += (sender, e) => view.PhysicalCounts = service.FindAll();
            }
        }
        
        /// <summary>
        /// The service is assigned before View, so the list handler can call it.
        /// </summary>
        public PhysicalCountListController(IPhysicalCountListView view, IPhysicalCountService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
