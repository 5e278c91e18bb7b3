/*
 * Contracts for customer message controllers: one exposes a single-message view, the other the
 * message list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ICustomerMessageController
    {
        ICustomerMessageView View { get; }
    }

    public interface ICustomerMessageListController
    {
        ICustomerMessageListView View { get; }
    }
}
