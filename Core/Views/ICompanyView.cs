/*
 * Company view that raises SaveCompany and ListCountries and takes a set-only Countries list.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ICompanyView : IView
    {
        event CompanyEventHandler SaveCompany;
        event EventHandler ListCountries;
        IList<Country> Countries { set; }
    }
}
