/*
 * Fills a sales info list view on request: ListSalesInfos assigns every record from FindAll, not
 * only active ones, to the view's SalesInfos property.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class SalesInfoListController : ISalesInfoListController
    {
        private ISalesInfoService service;
        private ISalesInfoListView view;

        public ISalesInfoListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListSalesInfos += (sender, e) => view.SalesInfos = service.FindAll();
            }
        }

        public SalesInfoListController(ISalesInfoListView view, ISalesInfoService service)
        {
            this.service = service;
            // A null view throws in the setter, which subscribes to its events at once.
            this.View = view;
        }
    }
}
