/*
 * PhilHealthPremium editor and list views. The list view receives premiums through a set-only
 * property and raises delete and make-inactive events for a single premium row.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPhilHealthPremiumView : IView
    {
        event PhilHealthPremiumEventHandler SavePhilHealthPremium;
    }

    public interface IPhilHealthPremiumListView : IView
    {
        event EventHandler ListPhilHealthPremiums;
        IList<PhilHealthPremium> PhilHealthPremiums { set; }
        event PhilHealthPremiumEventHandler DeletePhilHealthPremium;
        event PhilHealthPremiumEventHandler MakeInactivePhilHealthPremium;
    }
}
