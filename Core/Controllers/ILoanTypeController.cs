/*
 * Contracts for loan type controllers: one exposes a single-type view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ILoanTypeController
    {
        ILoanTypeView View { get; }
    }

    public interface ILoanTypeListController
    {
        ILoanTypeListView View { get; }
    }
}
