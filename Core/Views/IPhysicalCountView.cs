/*
 * Physical count form that exposes its PhysicalCount and two save events, a plain one and an
 * AndClose one. The list view only receives counts and has no delete or make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPhysicalCountView : IView
    {
        PhysicalCount PhysicalCount { get; set; }
        event PhysicalCountEventHandler SavePhysicalCount;
        event PhysicalCountEventHandler SavePhysicalCountAndClose;
    }

    public interface IPhysicalCountListView : IView
    {
        event EventHandler ListPhysicalCounts;
        IList<PhysicalCount> PhysicalCounts { set; }
    }
}
