/*
 * Handles saving for a terms edit view: SaveTerms passes the event's sender to SaveOrUpdate and
 * then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class TermsController : ITermsController
    {
        private ITermsService service;
        private ITermsView view;

        public ITermsView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveTerms += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public TermsController(ITermsView view, ITermsService service)
        {
            this.service = service;
            // Assigned through the property so the save handler is attached; a null view throws
            // there.
            this.View = view;
        }
    }
}
