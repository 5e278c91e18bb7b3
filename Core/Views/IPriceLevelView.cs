/*
 * Declares two view contracts for price levels: an editor that only raises a save event, and a
 * list view that takes a write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPriceLevelView : IView
    {
        event PriceLevelEventHandler SavePriceLevel;
    }

    public interface IPriceLevelListView : IView
    {
        event EventHandler ListPriceLevels;
        IList<PriceLevel> PriceLevels { set; }
        event PriceLevelEventHandler DeletePriceLevel;
        event PriceLevelEventHandler MakeInactivePriceLevel;
    }
}
