/*
 * Payroll code editor and list views. The list view receives codes write-only and raises delete
 * and make-inactive events for one code.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPayrollCodeView : IView
    {
        event PayrollCodeEventHandler SavePayrollCode;
    }

    public interface IPayrollCodeListView : IView
    {
        event EventHandler ListPayrollCodes;
        IList<PayrollCode> PayrollCodes { set; }
        event PayrollCodeEventHandler DeletePayrollCode;
        event PayrollCodeEventHandler MakeInactivePayrollCode;
    }
}
