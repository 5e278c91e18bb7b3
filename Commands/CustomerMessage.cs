/*
 * Customer message commands follow the list, add and edit pattern: each Run wires a new form and a
 * CustomerMessageService over an NHibernate DAO into a controller, then adds the view to the
 * workbench. The edit command also passes a stored message to the form and a title to AddChild.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// ListCustomerMessages
	public class ListCustomerMessages : AbstractCommand
	{
        public override void Run()
        {
            ICustomerMessageListController controller = new CustomerMessageListController(new CustomerMessageListForm(), new CustomerMessageService(new NHibernateCustomerMessageDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddCustomerMessage
	public class AddCustomerMessage : AbstractCommand
	{
		public override void Run()
		{
            ICustomerMessageController controller = new CustomerMessageController(new CustomerMessageForm(), new CustomerMessageService(new NHibernateCustomerMessageDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditCustomerMessage
    public class EditCustomerMessage : AbstractCommand
    {
        /// <summary>
        /// The message given to the constructor. Run opens a CustomerMessageForm on it, and running
        /// the command again builds a new controller for the same object.
        /// </summary>
        private NBooks.Core.Models.CustomerMessage message;

        public EditCustomerMessage(NBooks.Core.Models.CustomerMessage message)
        {
            this.message = message;
        }

        public override void Run()
        {
            ICustomerMessageController controller = new CustomerMessageController(new CustomerMessageForm(message), new CustomerMessageService(new NHibernateCustomerMessageDao()));
            WorkbenchSingleton.AddChild(controller.View, "Edit Customer Message");
        }
    }
}
