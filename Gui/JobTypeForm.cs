/*
 * Edits and lists job types by name. Saving copies the Name box into the job type and raises
 * SaveJobType with it as sender; a modal form then closes with OK, while a modeless one stays
 * open.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class JobTypeForm : EditForm<JobType>, IJobTypeView
    {
        public event JobTypeEventHandler SaveJobType;

        public JobTypeForm() : this(new JobType())
        {
        }

        public JobTypeForm(JobType jobType) : base(jobType, "Name")
        {
        }
    }

    public class JobTypeListForm : ListForm<JobType>, IJobTypeListView
    {
        public event EventHandler ListJobTypes;
        public event JobTypeEventHandler DeleteJobType, MakeInactiveJobType;

        public JobTypeListForm() : base("Name")
        {
        }

        public IList<JobType> JobTypes
        {
            set { Records = value; }
        }
    }
}
