/*
 * Contracts for vendor type controllers: one exposes a single-type view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IVendorTypeController
    {
        IVendorTypeView View { get; }
    }

    public interface IVendorTypeListController
    {
        IVendorTypeListView View { get; }
    }
}
