/*
 * Contracts for deduction type controllers: one exposes a single-type view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IDeductionTypeController
    {
        IDeductionTypeView View { get; }
    }

    public interface IDeductionTypeListController
    {
        IDeductionTypeListView View { get; }
    }
}
