/*
 * Edits and lists deduction types by name. The base forms supply all layout and behaviour, and
 * they use the event names alone to decide which buttons appear and which event runs on load.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class DeductionTypeForm : EditForm<DeductionType>, IDeductionTypeView
    {
        public event DeductionTypeEventHandler SaveDeductionType;

        public DeductionTypeForm() : this(new DeductionType())
        {
        }

        public DeductionTypeForm(DeductionType deductionType) : base(deductionType, "Name")
        {
        }
    }

    public class DeductionTypeListForm : ListForm<DeductionType>, IDeductionTypeListView
    {
        public event EventHandler ListDeductionTypes;
        public event DeductionTypeEventHandler DeleteDeductionType, MakeInactiveDeductionType;

        public DeductionTypeListForm() : base("Name")
        {
        }

        public IList<DeductionType> DeductionTypes
        {
            // Rebinds the grid to a copy of the list it is given.
            set { Records = value; }
        }
    }
}
