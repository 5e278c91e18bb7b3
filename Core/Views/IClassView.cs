/*
 * Class editor and list views. The list view receives classes write-only and raises delete and
 * make-inactive events per class.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IClassView : IView
    {
        event ClassEventHandler SaveClass;
    }

    public interface IClassListView : IView
    {
        event EventHandler ListClasses;
        IList<Class> Classes { set; }
        event ClassEventHandler DeleteClass;
        event ClassEventHandler MakeInactiveClass;
    }
}
