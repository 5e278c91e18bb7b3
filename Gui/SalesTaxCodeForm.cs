/*
 * Views for sales tax codes: an edit form and a list form over the generic bases, both given the
 * two property names Name and Rate.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class SalesTaxCodeForm : EditForm<SalesTaxCode>, ISalesTaxCodeView
    {
        public event SalesTaxCodeEventHandler SaveSalesTaxCode;

        public SalesTaxCodeForm() : this(new SalesTaxCode())
        {
        }

        /// <summary>
        /// The same names are repeated in the list constructor and must match SalesTaxCode
        /// properties.
        /// </summary>
        public SalesTaxCodeForm(SalesTaxCode salesTaxCode) : base(salesTaxCode, "Name", "Rate")
        {
        }
    }

    public class SalesTaxCodeListForm : ListForm<SalesTaxCode>, ISalesTaxCodeListView
    {
        public event EventHandler ListSalesTaxCodes;
        public event SalesTaxCodeEventHandler DeleteSalesTaxCode, MakeInactiveSalesTaxCode;

        public SalesTaxCodeListForm() : base("Name", "Rate")
        {
        }

        public IList<SalesTaxCode> SalesTaxCodes
        {
            // Write-only setter forwarding to Records.
            set { Records = value; }
        }
    }
}
