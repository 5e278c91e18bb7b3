/*
 * Edits and lists customer messages by name. The edit form's one Save event gives a Save button
 * beside a Cancel that closes, and the list form's Delete and MakeInactive events add those
 * buttons. The bases find every one of these events by name and raise it through reflection.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class CustomerMessageForm : EditForm<CustomerMessage>, ICustomerMessageView
    {
        public event CustomerMessageEventHandler SaveCustomerMessage;

        public CustomerMessageForm() : this(new CustomerMessage())
        {
        }

        public CustomerMessageForm(CustomerMessage customerMessage) : base(customerMessage, "Name")
        {
        }
    }

    public class CustomerMessageListForm : ListForm<CustomerMessage>, ICustomerMessageListView
    {
        public event EventHandler ListCustomerMessages;
        public event CustomerMessageEventHandler DeleteCustomerMessage, MakeInactiveCustomerMessage;

        public CustomerMessageListForm() : base("Name")
        {
        }

        public IList<CustomerMessage> CustomerMessages
        {
            set { Records = value; }
        }
    }
}
