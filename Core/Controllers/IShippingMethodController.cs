/*
 * Contracts for shipping method controllers: one exposes a single-method view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IShippingMethodController
    {
        IShippingMethodView View { get; }
    }

    public interface IShippingMethodListController
    {
        IShippingMethodListView View { get; }
    }
}
