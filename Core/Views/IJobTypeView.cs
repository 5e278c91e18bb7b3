/*
 * Job type editor and list views. The list view receives job types write-only and raises delete
 * and make-inactive events per type.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IJobTypeView : IView
    {
        event JobTypeEventHandler SaveJobType;
    }

    public interface IJobTypeListView : IView
    {
        event EventHandler ListJobTypes;
        IList<JobType> JobTypes { set; }
        event JobTypeEventHandler DeleteJobType;
        event JobTypeEventHandler MakeInactiveJobType;
    }
}
