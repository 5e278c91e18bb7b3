/*
 * Contracts for SSPremium controllers: one exposes a single-record view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ISSPremiumController
    {
        ISSPremiumView View { get; }
    }

    public interface ISSPremiumListController
    {
        ISSPremiumListView View { get; }
    }
}
