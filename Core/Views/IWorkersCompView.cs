/*
 * Declares the workers comp editor, which only raises a save event, and its list view, which takes
 * a write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IWorkersCompView : IView
    {
        event WorkersCompEventHandler SaveWorkersComp;
    }

    public interface IWorkersCompListView : IView
    {
        event EventHandler ListWorkersComps;
        IList<WorkersComp> WorkersComps { set; }
        event WorkersCompEventHandler DeleteWorkersComp;
        event WorkersCompEventHandler MakeInactiveWorkersComp;
    }
}
