/*
 * Contracts for payment method controllers: one exposes a single-method view, the other the list
 * view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IPaymentMethodController
    {
        IPaymentMethodView View { get; }
    }

    public interface IPaymentMethodListController
    {
        IPaymentMethodListView View { get; }
    }
}
