/*
 * Bill payment view whose only member is the SaveBillPayment event.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IBillPaymentView : IView
    {
        event BillPaymentEventHandler SaveBillPayment;
    }
}
