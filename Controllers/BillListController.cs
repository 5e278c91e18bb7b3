/*
 * Fills a bill list view with every bill from the service's FindAll each time the view raises
 * ListBills; unlike the account list, it asks for all records, not only active ones, and handles
 * no delete or deactivate events.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class BillListController : IBillListController
    {
        private IBillService service;
        private IBillListView view;

        public IBillListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListBills += (sender, e) => view.Bills = service.FindAll();
            }
        }

        public BillListController(IBillListView view, IBillService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
