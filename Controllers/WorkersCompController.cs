/*
 * Connects a workers comp edit view to its service. Once a view is assigned, its save event stores
 * the record it sends and then closes the view.
 */
using System;
using NBooks.Core;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class WorkersCompController : IWorkersCompController
    {
        private IWorkersCompService service;
        private IWorkersCompView view;

        public IWorkersCompView View
        {
            get
            {
                return view;
            }
            set
            {
                view = value;
                if (view != null)
                {
                    // The sender is the WorkersComp record to save, not the view.
                    view.SaveWorkersComp +=
                        delegate(WorkersComp sender, EventArgs e)
                        {
                            service.SaveOrUpdate(sender);
                            // Reached only if SaveOrUpdate returns without throwing.
                            view.Close();
                        };
                }
            }
        }
        public WorkersCompController(IWorkersCompView view, IWorkersCompService service)
        {
            this.service = service;
            View = view;
        }
    }
}
