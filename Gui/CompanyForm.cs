/*
 * Edits a company through the generic edit form. The write-only Countries property fills the
 * "Country" field with the same key string that was given to the base constructor.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class CompanyForm : EditForm<Company>, ICompanyView
    {
        public event CompanyEventHandler SaveCompany;
        public event EventHandler ListCountries;

        public CompanyForm() : this(new Company())
        {
        }

        public CompanyForm(Company company) : base(company, "Name", "Address", "Country")
        {
        }

        public IList<Country> Countries
        {
            set { Fill("Country", value); }
        }
    }
}
