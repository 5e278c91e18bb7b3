/*
 * An edit form for one terms record and a list form for many, both given the property names Name
 * and DaysDue.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class TermsForm : EditForm<Terms>, ITermsView
    {
        public event TermsEventHandler SaveTerms;

        /// <summary>
        /// The parameterless constructor edits a new Terms.
        /// </summary>
        public TermsForm() : this(new Terms())
        {
        }

        public TermsForm(Terms terms) : base(terms, "Name", "DaysDue")
        {
        }
    }

    public class TermsListForm : ListForm<Terms>, ITermsListView
    {
        public event EventHandler ListTerms;
        public event TermsEventHandler DeleteTerms, MakeInactiveTerms;

        public TermsListForm() : base("Name", "DaysDue")
        {
        }

        public IList<Terms> Terms
        {
            // Replaces the rows through the base Records.
            set { Records = value; }
        }
    }
}
