/*
 * Loan type editor and list views. The list view takes loan types through a set-only property and
 * raises delete and make-inactive events per type.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ILoanTypeView : IView
    {
        event LoanTypeEventHandler SaveLoanType;
    }

    public interface ILoanTypeListView : IView
    {
        event EventHandler ListLoanTypes;
        IList<LoanType> LoanTypes { set; }
        event LoanTypeEventHandler DeleteLoanType;
        event LoanTypeEventHandler MakeInactiveLoanType;
    }
}
