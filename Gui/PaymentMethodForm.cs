/*
 * A pair of WinForms views over the generic edit and list bases: one edits a single payment
 * method, the other shows many, and both hand their base the lone property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PaymentMethodForm : EditForm<PaymentMethod>, IPaymentMethodView
    {
        public event PaymentMethodEventHandler SavePaymentMethod;

        /// <summary>
        /// The parameterless form edits a new PaymentMethod, so one class serves adding and
        /// editing.
        /// </summary>
        public PaymentMethodForm() : this(new PaymentMethod())
        {
        }

        public PaymentMethodForm(PaymentMethod paymentMethod) : base(paymentMethod, "Name")
        {
        }
    }

    public class PaymentMethodListForm : ListForm<PaymentMethod>, IPaymentMethodListView
    {
        public event EventHandler ListPaymentMethods;
        public event PaymentMethodEventHandler DeletePaymentMethod, MakeInactivePaymentMethod;

        public PaymentMethodListForm() : base("Name")
        {
        }

        public IList<PaymentMethod> PaymentMethods
        {
            // Write-only: the list only receives rows and hands them to the base Records.
            set { Records = value; }
        }
    }
}
