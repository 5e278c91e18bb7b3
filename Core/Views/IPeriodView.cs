/*
 * Period editor and list views. The list view takes periods through a set-only property and
 * signals deleting or making inactive one period.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPeriodView : IView
    {
        event PeriodEventHandler SavePeriod;
    }

    public interface IPeriodListView : IView
    {
        event EventHandler ListPeriods;
        IList<Period> Periods { set; }
        event PeriodEventHandler DeletePeriod;
        event PeriodEventHandler MakeInactivePeriod;
    }
}
