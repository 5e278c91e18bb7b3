/*
 * Contracts for tax code controllers: one exposes a single-code view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ITaxCodeController
    {
        ITaxCodeView View { get; }
    }

    public interface ITaxCodeListController
    {
        ITaxCodeListView View { get; }
    }
}
