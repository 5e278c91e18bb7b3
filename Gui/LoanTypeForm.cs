/*
 * Edits and lists loan types by name. The list form gets New and Edit buttons only if
 * NBooks.Commands holds classes named AddLoanType and EditLoanType, and a double-click on a row
 * runs Edit.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class LoanTypeForm : EditForm<LoanType>, ILoanTypeView
    {
        public event LoanTypeEventHandler SaveLoanType;

        public LoanTypeForm() : this(new LoanType())
        {
        }

        public LoanTypeForm(LoanType loanType) : base(loanType, "Name")
        {
        }
    }

    public class LoanTypeListForm : ListForm<LoanType>, ILoanTypeListView
    {
        public event EventHandler ListLoanTypes;
        public event LoanTypeEventHandler DeleteLoanType, MakeInactiveLoanType;

        public LoanTypeListForm() : base("Name")
        {
        }

        public IList<LoanType> LoanTypes
        {
            set { Records = value; }
        }
    }
}
