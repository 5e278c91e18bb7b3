/*
 * Contracts for sales tax code controllers: one exposes a single-code view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ISalesTaxCodeController
    {
        ISalesTaxCodeView View { get; }
    }

    public interface ISalesTaxCodeListController
    {
        ISalesTaxCodeListView View { get; }
    }
}
