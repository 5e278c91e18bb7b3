/*
 * Contract for a controller that exposes a bill payment view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IBillPaymentController
    {
        IBillPaymentView View { get; }
    }
}
