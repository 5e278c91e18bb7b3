/*
 * Contracts for customer controllers: one exposes a single-customer view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ICustomerController
    {
        ICustomerView View { get; }
    }

    public interface ICustomerListController
    {
        ICustomerListView View { get; }
    }
}
