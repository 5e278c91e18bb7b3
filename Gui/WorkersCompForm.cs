/*
 * Views for workers' compensation entries: an edit form and a list form over the generic bases,
 * both given the property names Name and Rate.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class WorkersCompForm : EditForm<WorkersComp>, IWorkersCompView
    {
        public event WorkersCompEventHandler SaveWorkersComp;

        public WorkersCompForm() : this(new WorkersComp())
        {
        }

        /// <summary>
        /// The names must match WorkersComp properties and the list form's names.
        /// </summary>
        public WorkersCompForm(WorkersComp workersComp) : base(workersComp, "Name", "Rate")
        {
        }
    }

    public class WorkersCompListForm : ListForm<WorkersComp>, IWorkersCompListView
    {
        public event EventHandler ListWorkersComps;
        public event WorkersCompEventHandler DeleteWorkersComp, MakeInactiveWorkersComp;

        public WorkersCompListForm() : base("Name", "Rate")
        {
        }

        public IList<WorkersComp> WorkersComps
        {
            // Write-only setter forwarding to Records.
            set { Records = value; }
        }
    }
}
