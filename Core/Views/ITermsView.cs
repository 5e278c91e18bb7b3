/*
 * Declares the terms editor, which only raises a save event, and the terms list view with a
 * write-only list plus list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ITermsView : IView
    {
        event TermsEventHandler SaveTerms;
    }

    public interface ITermsListView : IView
    {
        event EventHandler ListTerms;
        IList<Terms> Terms { set; }
        event TermsEventHandler DeleteTerms;
        event TermsEventHandler MakeInactiveTerms;
    }
}
