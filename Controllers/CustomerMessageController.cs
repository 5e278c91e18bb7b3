/*
 * Ties a customer message form to its service: on save, the sender goes to SaveOrUpdate and the
 * form is closed afterwards.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CustomerMessageController : ICustomerMessageController
    {
        private ICustomerMessageService service;
        private ICustomerMessageView view;

        public ICustomerMessageView View
        {
            get { return view; }
            set
            {
                view = value;

                // The view must raise SaveCustomerMessage with the object to save as its sender,
                // because that sender is what reaches the service.
                view.SaveCustomerMessage += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public CustomerMessageController(ICustomerMessageView view, ICustomerMessageService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
