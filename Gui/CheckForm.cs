/*
 * Edits a check through the generic edit form, using number, date, pay-to, amount and memo fields.
 */
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class CheckForm : EditForm<Check>, ICheckView
    {
        public event CheckEventHandler SaveCheck;

        public CheckForm() : this(new Check())
        {
        }

        public CheckForm(Check check) : base(check, "Number", "Date", "PayTo", "Amount", "Memo")
        {
        }
    }
}
