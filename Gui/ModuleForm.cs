/*
 * Edits and lists modules by name. The edit form's Save event gives a Save button, and the Cancel
 * button beside it closes the form without writing anything into the Module.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ModuleForm : EditForm<Module>, IModuleView
    {
        public event ModuleEventHandler SaveModule;

        public ModuleForm() : this(new Module())
        {
        }

        public ModuleForm(Module module) : base(module, "Name")
        {
        }
    }

    public class ModuleListForm : ListForm<Module>, IModuleListView
    {
        public event EventHandler ListModules;
        public event ModuleEventHandler DeleteModule, MakeInactiveModule;

        public ModuleListForm() : base("Name")
        {
        }

        public IList<Module> Modules
        {
            set { Records = value; }
        }
    }
}
