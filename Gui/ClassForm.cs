/*
 * Provides the WinForms class editor and list. Each passes only the "Name" field to its generic
 * base, and the list's write-only Classes property replaces Records.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class ClassForm : EditForm<Class>, IClassView
    {
        public event ClassEventHandler SaveClass;

        public ClassForm() : this(new Class())
        {
        }

        /// <summary>
        /// The parameter is called value because class is a reserved word in C#.
        /// </summary>
        public ClassForm(Class value) : base(value, "Name")
        {
        }
    }

    public class ClassListForm : ListForm<Class>, IClassListView
    {
        public event EventHandler ListClasses;
        public event ClassEventHandler DeleteClass, MakeInactiveClass;

        public ClassListForm() : base("Name")
        {
        }

        public IList<Class> Classes
        {
            set { Records = value; }
        }
    }
}
