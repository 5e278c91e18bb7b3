/*
 * Contracts for vendor controllers: one exposes a single-vendor view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IVendorController
    {
        IVendorView View { get; }
    }

    public interface IVendorListController
    {
        IVendorListView View { get; }
    }
}
