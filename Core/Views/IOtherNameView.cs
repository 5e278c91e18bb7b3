/*
 * OtherName editor and list views. The list view receives names through a set-only property and
 * signals deleting or making inactive one entry.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IOtherNameView : IView
    {
        event OtherNameEventHandler SaveOtherName;
    }

    public interface IOtherNameListView : IView
    {
        event EventHandler ListOtherNames;
        IList<OtherName> OtherNames { set; }
        event OtherNameEventHandler DeleteOtherName;
        event OtherNameEventHandler MakeInactiveOtherName;
    }
}
