/*
 * Contract for a controller that exposes the company details view.
 */
using NBooks.Core.Views;

namespace NBooks.Core.Controllers
{
    public interface ICompanyController
    {
        ICompanyView View { get; }
    }
}
