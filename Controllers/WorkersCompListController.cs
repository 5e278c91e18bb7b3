/*
 * Connects a workers comp list view to its service by subscribing to the view's events whenever a
 * non-null view is assigned. Listing returns only active records. Delete and make-inactive forward
 * the record sent by the view to the service, and the view is not asked to relist afterwards.
 */
using System;
using NBooks.Core;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class WorkersCompListController : IWorkersCompListController
    {
        private IWorkersCompService service;
        private IWorkersCompListView view;

        public IWorkersCompListView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                // A null view gets no handlers, and each non-null assignment adds another set.
                if (view != null)
                {
                    view.ListWorkersComps +=
                        delegate
                        {
                            view.WorkersComps = service.FindActive();
                        };

                    view.DeleteWorkersComp +=
                        delegate(WorkersComp sender, EventArgs e)
                        {
                            service.Delete(sender);
                        };

                    view.MakeInactiveWorkersComp +=
                        delegate(WorkersComp sender, EventArgs e)
                        {
                            service.MakeInactive(sender);
                        };
                }
            }
        }
        public WorkersCompListController(IWorkersCompListView view, IWorkersCompService service)
        {
            this.service = service;
            // Assigning through the property rather than the field is what subscribes the
            // handlers.
            View = view;
        }
    }
}
