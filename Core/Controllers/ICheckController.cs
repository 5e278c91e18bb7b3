/*
 * Contract for a controller that exposes a check entry view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ICheckController
    {
        ICheckView View { get; }
    }
}
