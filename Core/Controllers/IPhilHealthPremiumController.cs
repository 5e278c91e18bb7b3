/*
 * Contracts for PhilHealthPremium controllers: one exposes a single-record view, the other the
 * list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPhilHealthPremiumController
    {
        IPhilHealthPremiumView View { get; }
    }

    public interface IPhilHealthPremiumListController
    {
        IPhilHealthPremiumListView View { get; }
    }
}
