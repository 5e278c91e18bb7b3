/*
 * Payment method editor and list views. The list view takes methods through a set-only property
 * and raises delete and make-inactive events for one method.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPaymentMethodView : IView
    {
        event PaymentMethodEventHandler SavePaymentMethod;
    }

    public interface IPaymentMethodListView : IView
    {
        event EventHandler ListPaymentMethods;
        IList<PaymentMethod> PaymentMethods { set; }
        event PaymentMethodEventHandler DeletePaymentMethod;
        event PaymentMethodEventHandler MakeInactivePaymentMethod;
    }
}
