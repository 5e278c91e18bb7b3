/*
 * Views for physical counts: an edit form that exposes the edited entity and offers two save
 * events, and a list form with no delete or inactivate events, unlike most list forms here.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PhysicalCountForm : EditForm<PhysicalCount>, IPhysicalCountView
    {
        /// <summary>
        /// Two save events let a subscriber tell saving from saving and closing.
        /// </summary>
        public event PhysicalCountEventHandler SavePhysicalCount, SavePhysicalCountAndClose;

        public PhysicalCountForm() : this(new PhysicalCount())
        {
        }

        public PhysicalCountForm(PhysicalCount count) : base(count, "Date", "Reference", "Remarks")
        {
        }

        /// <summary>
        /// Typed wrapper over the base Entity, so the edited count can be read back or replaced.
        /// </summary>
        public PhysicalCount PhysicalCount
        {
            get { return Entity; }
            set { Entity = value; }
        }
    }

    public class PhysicalCountListForm : ListForm<PhysicalCount>, IPhysicalCountListView
    {
        public event EventHandler ListPhysicalCounts;

        public PhysicalCountListForm() : base("Date", "Reference", "Remarks")
        {
        }

        public IList<PhysicalCount> PhysicalCounts
        {
            set { Records = value; }
        }
    }
}
