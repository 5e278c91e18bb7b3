/*
 * An edit form for one shift and a list form for many, both handing their generic base the single
 * property name "Name".
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ShiftForm : EditForm<Shift>, IShiftView
    {
        public event ShiftEventHandler SaveShift;

        /// <summary>
        /// Supplies a new Shift for the add case.
        /// </summary>
        public ShiftForm() : this(new Shift())
        {
        }

        public ShiftForm(Shift shift) : base(shift, "Name")
        {
        }
    }

    public class ShiftListForm : ListForm<Shift>, IShiftListView
    {
        public event EventHandler ListShifts;
        public event ShiftEventHandler DeleteShift, MakeInactiveShift;

        public ShiftListForm() : base("Name")
        {
        }

        public IList<Shift> Shifts
        {
            // Rows are passed to the base Records.
            set { Records = value; }
        }
    }
}
