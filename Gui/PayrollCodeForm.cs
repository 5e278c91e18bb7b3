/*
 * An edit view for one payroll code and a list view for many, both built on the generic bases with
 * the single property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PayrollCodeForm : EditForm<PayrollCode>, IPayrollCodeView
    {
        public event PayrollCodeEventHandler SavePayrollCode;

        /// <summary>
        /// Chains to the other constructor with a new PayrollCode for the add case.
        /// </summary>
        public PayrollCodeForm() : this(new PayrollCode())
        {
        }

        public PayrollCodeForm(PayrollCode payrollCode) : base(payrollCode, "Name")
        {
        }
    }

    public class PayrollCodeListForm : ListForm<PayrollCode>, IPayrollCodeListView
    {
        public event EventHandler ListPayrollCodes;
        public event PayrollCodeEventHandler DeletePayrollCode, MakeInactivePayrollCode;

        public PayrollCodeListForm() : base("Name")
        {
        }

        public IList<PayrollCode> PayrollCodes
        {
            // Setting replaces the base Records; there is no getter.
            set { Records = value; }
        }
    }
}
