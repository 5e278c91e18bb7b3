/*
 * Declares the shift editor, which only raises a save event, and the shift list view with a
 * write-only list plus list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IShiftView : IView
    {
        event ShiftEventHandler SaveShift;
    }

    public interface IShiftListView : IView
    {
        event EventHandler ListShifts;
        IList<Shift> Shifts { set; }
        event ShiftEventHandler DeleteShift;
        event ShiftEventHandler MakeInactiveShift;
    }
}
