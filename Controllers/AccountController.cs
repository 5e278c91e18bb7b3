/*
 * Binds an account form to the account service: the form's save event passes its sender to
 * SaveOrUpdate, and the form is then closed.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class AccountController : IAccountController
    {
        private IAccountService service;
        private IAccountView view;

        public IAccountView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveAccount += (sender, e) =>
                {
                    // Close runs only after SaveOrUpdate returns, so if saving throws, the form
                    // stays open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public AccountController(IAccountView view, IAccountService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
