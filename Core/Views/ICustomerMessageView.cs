/*
 * Customer message editor and list views. The list view takes messages through a set-only property
 * and raises delete and make-inactive events for a single message.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ICustomerMessageView : IView
    {
        event CustomerMessageEventHandler SaveCustomerMessage;
    }

    public interface ICustomerMessageListView : IView
    {
        event EventHandler ListCustomerMessages;
        IList<CustomerMessage> CustomerMessages { set; }
        event CustomerMessageEventHandler DeleteCustomerMessage;
        event CustomerMessageEventHandler MakeInactiveCustomerMessage;
    }
}
