/*
 * Deduction type editor and list views. The list view receives types through a set-only property
 * and raises delete and make-inactive events for one type.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IDeductionTypeView : IView
    {
        event DeductionTypeEventHandler SaveDeductionType;
    }

    public interface IDeductionTypeListView : IView
    {
        event EventHandler ListDeductionTypes;
        IList<DeductionType> DeductionTypes { set; }
        event DeductionTypeEventHandler DeleteDeductionType;
        event DeductionTypeEventHandler MakeInactiveDeductionType;
    }
}
