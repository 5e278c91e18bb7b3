/*
 * Views for accounting periods: an edit form and a list form that both give their base the same
 * three property names, Name, StartDate and EndDate, in that order.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PeriodForm : EditForm<Period>, IPeriodView
    {
        public event PeriodEventHandler SavePeriod;

        public PeriodForm() : this(new Period())
        {
        }

        /// <summary>
        /// The field names here and in the list form must match the Period property names.
        /// </summary>
        public PeriodForm(Period period) : base(period, "Name", "StartDate", "EndDate")
        {
        }
    }

    public class PeriodListForm : ListForm<Period>, IPeriodListView
    {
        public event EventHandler ListPeriods;
        public event PeriodEventHandler DeletePeriod, MakeInactivePeriod;

        public PeriodListForm() : base("Name", "StartDate", "EndDate")
        {
        }

        public IList<Period> Periods
        {
            set { Records = value; }
        }
    }
}
