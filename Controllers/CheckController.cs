/*
 * Wires a check form's save event to the check service, passing the sender to SaveOrUpdate and
 * then closing the form.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CheckController : ICheckController
    {
        private ICheckService service;
        private ICheckView view;

        public ICheckView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveCheck += (sender, e) =>
                {
                    // If SaveOrUpdate throws, Close is skipped and the form remains open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public CheckController(ICheckView view, ICheckService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
