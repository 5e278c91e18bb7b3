/*
 * Contracts for payroll code controllers: one exposes a single-code view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPayrollCodeController
    {
        IPayrollCodeView View { get; }
    }

    public interface IPayrollCodeListController
    {
        IPayrollCodeListView View { get; }
    }
}
