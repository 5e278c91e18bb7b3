/*
 * Contracts for sales info controllers: one exposes a single-record view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ISalesInfoController
    {
        ISalesInfoView View { get; }
    }

    public interface ISalesInfoListController
    {
        ISalesInfoListView View { get; }
    }
}
