/*
 * Views for price levels: an edit form and a list form built on the generic bases, each given the
 * two property names Name and Percentage.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PriceLevelForm : EditForm<PriceLevel>, IPriceLevelView
    {
        public event PriceLevelEventHandler SavePriceLevel;

        public PriceLevelForm() : this(new PriceLevel())
        {
        }

        /// <summary>
        /// The same two names appear in the list constructor, so both views stay in step.
        /// </summary>
        public PriceLevelForm(PriceLevel priceLevel) : base(priceLevel, "Name", "Percentage")
        {
        }
    }

    public class PriceLevelListForm : ListForm<PriceLevel>, IPriceLevelListView
    {
        public event EventHandler ListPriceLevels;
        public event PriceLevelEventHandler DeletePriceLevel, MakeInactivePriceLevel;

        public PriceLevelListForm() : base("Name", "Percentage")
        {
        }

        public IList<PriceLevel> PriceLevels
        {
            // Write-only; rows go straight to the base Records.
            set { Records = value; }
        }
    }
}
