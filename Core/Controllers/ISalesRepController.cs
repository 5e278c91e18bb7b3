/*
 * Contracts for sales rep controllers: one exposes a single-rep view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ISalesRepController
    {
        ISalesRepView View { get; }
    }

    public interface ISalesRepListController
    {
        ISalesRepListView View { get; }
    }
}
