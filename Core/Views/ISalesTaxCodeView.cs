/*
 * Declares the sales tax code editor, which only raises a save event, and its list view, which
 * takes a write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ISalesTaxCodeView : IView
    {
        event SalesTaxCodeEventHandler SaveSalesTaxCode;
    }

    public interface ISalesTaxCodeListView : IView
    {
        event EventHandler ListSalesTaxCodes;
        IList<SalesTaxCode> SalesTaxCodes { set; }
        event SalesTaxCodeEventHandler DeleteSalesTaxCode;
        event SalesTaxCodeEventHandler MakeInactiveSalesTaxCode;
    }
}
