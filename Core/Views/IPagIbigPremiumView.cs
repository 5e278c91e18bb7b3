/*
 * PagIbigPremium editor and list views. The list view receives premiums through a set-only
 * property and raises delete and make-inactive events for a single premium row.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface IPagIbigPremiumView : IView
    {
        event PagIbigPremiumEventHandler SavePagIbigPremium;
    }

    public interface IPagIbigPremiumListView : IView
    {
        event EventHandler ListPagIbigPremiums;
        IList<PagIbigPremium> PagIbigPremiums { set; }
        event PagIbigPremiumEventHandler DeletePagIbigPremium;
        event PagIbigPremiumEventHandler MakeInactivePagIbigPremium;
    }
}
