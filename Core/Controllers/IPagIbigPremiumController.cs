/*
 * Contracts for PagIbigPremium controllers: one exposes a single-record view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPagIbigPremiumController
    {
        IPagIbigPremiumView View { get; }
    }

    public interface IPagIbigPremiumListController
    {
        IPagIbigPremiumListView View { get; }
    }
}
