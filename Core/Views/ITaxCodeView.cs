/*
 * Declares the tax code editor, which only raises a save event, and the list view, which takes a
 * write-only list and raises list, delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ITaxCodeView : IView
    {
        event TaxCodeEventHandler SaveTaxCode;
    }

    public interface ITaxCodeListView : IView
    {
        event EventHandler ListTaxCodes;
        IList<TaxCode> TaxCodes { set; }
        event TaxCodeEventHandler DeleteTaxCode;
        event TaxCodeEventHandler MakeInactiveTaxCode;
    }
}
