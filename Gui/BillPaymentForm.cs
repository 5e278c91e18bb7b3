/*
 * Edits a bill payment through the generic edit form, with the date, amount and memo fields.
 */
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class BillPaymentForm : EditForm<BillPayment>, IBillPaymentView
    {
        public event BillPaymentEventHandler SaveBillPayment;

        public BillPaymentForm() : this(new BillPayment())
        {
        }

        public BillPaymentForm(BillPayment payment) : base(payment, "Date", "Amount", "Memo")
        {
        }
    }
}
