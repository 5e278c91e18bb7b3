/*
 * Views for tax codes: an edit form and a list form over the generic bases, each given the
 * property names Name and Exemption.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class TaxCodeForm : EditForm<TaxCode>, ITaxCodeView
    {
        public event TaxCodeEventHandler SaveTaxCode;

        public TaxCodeForm() : this(new TaxCode())
        {
        }

        /// <summary>
        /// These names must match TaxCode properties and the list form's names.
        /// </summary>
        public TaxCodeForm(TaxCode taxCode) : base(taxCode, "Name", "Exemption")
        {
        }
    }

    public class TaxCodeListForm : ListForm<TaxCode>, ITaxCodeListView
    {
        public event EventHandler ListTaxCodes;
        public event TaxCodeEventHandler DeleteTaxCode, MakeInactiveTaxCode;

        public TaxCodeListForm() : base("Name", "Exemption")
        {
        }

        public IList<TaxCode> TaxCodes
        {
            // Write-only setter forwarding to Records.
            set { Records = value; }
        }
    }
}
