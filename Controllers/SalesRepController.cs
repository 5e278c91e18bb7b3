/*
 * Handles saving for a sales rep edit view: SaveSalesRep passes the event's sender to SaveOrUpdate
 * and then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SalesRepController : ISalesRepController
    {
        private ISalesRepService service;
        private ISalesRepView view;

        public ISalesRepView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveSalesRep += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public SalesRepController(ISalesRepView view, ISalesRepService service)
        {
            this.service = service;
            // Goes through the property so that the save handler gets attached; a null view throws
            // there.
            this.View = view;
        }
    }
}
