/*
 * Contracts for job type controllers: one exposes a single-type view, the other the list view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface IJobTypeController
    {
        IJobTypeView View { get; }
    }

    public interface IJobTypeListController
    {
        IJobTypeListView View { get; }
    }
}
