/*
 * Module editor and list views. The list view receives modules write-only and raises delete and
 * make-inactive events for one module.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IModuleView : IView
    {
        event ModuleEventHandler SaveModule;
    }

    public interface IModuleListView : IView
    {
        event EventHandler ListModules;
        IList<Module> Modules { set; }
        event ModuleEventHandler DeleteModule;
        event ModuleEventHandler MakeInactiveModule;
    }
}
