/*
 * Serves a terms list view: ListTerms loads active terms into it, and DeleteTerms and
 * MakeInactiveTerms hand their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TermsListController : ITermsListController
    {
        private ITermsService service;
        private ITermsListView view;

        public ITermsListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListTerms += (sender, e) => view.Terms = service.FindActive();
                // These handlers do not refresh the list; it changes on screen only when ListTerms
                // is raised again.
                view.DeleteTerms += (sender, e) => service.Delete(sender);
                view.MakeInactiveTerms += (sender, e) => service.MakeInactive(sender);
            }
        }

        public TermsListController(ITermsListView view, ITermsService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
