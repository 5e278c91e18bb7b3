/*
 * Declares the SSPremium editor, which only raises a save event, and its list view, which takes a
 * write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ISSPremiumView : IView
    {
        event SSPremiumEventHandler SaveSSPremium;
    }

    public interface ISSPremiumListView : IView
    {
        event EventHandler ListSSPremiums;
        IList<SSPremium> SSPremiums { set; }
        event SSPremiumEventHandler DeleteSSPremium;
        event SSPremiumEventHandler MakeInactiveSSPremium;
    }
}
