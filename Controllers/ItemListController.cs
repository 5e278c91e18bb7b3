/*
 * Serves an item list view: ListItems loads active items into it, while DeleteItem and
 * MakeInactiveItem pass the event's sender to the matching service call.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ItemListController : IItemListController
    {
        private IItemService service;
        private IItemListView view;

        public IItemListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListItems += (sender, e) => view.Items = service.FindActive();
                // Neither handler reloads the list; the view shows the change only after it raises
                // ListItems again.
                view.DeleteItem += (sender, e) => service.Delete(sender);
                view.MakeInactiveItem += (sender, e) => service.MakeInactive(sender);
            }
        }

        public ItemListController(IItemListView view, IItemService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
