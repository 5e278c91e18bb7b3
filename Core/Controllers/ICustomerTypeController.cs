/*
 * Contracts for customer type controllers: one exposes a single-type view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ICustomerTypeController
    {
        ICustomerTypeView View { get; }
    }

    public interface ICustomerTypeListController
    {
        ICustomerTypeListView View { get; }
    }
}
