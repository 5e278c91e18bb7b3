/*
 * Edits and lists PagIbigPremium records by MinSalary, MaxSalary, EmployeeShare and EmployerShare,
 * in the same order on both forms. Captions come from FormLayout.Words, so the headers read Min
 * Salary, Max Salary, Employee Share and Employer Share. The list form also offers Delete and Make
 * Inactive.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PagIbigPremiumForm : EditForm<PagIbigPremium>, IPagIbigPremiumView
    {
        public event PagIbigPremiumEventHandler SavePagIbigPremium;

        public PagIbigPremiumForm() : this(new PagIbigPremium())
        {
        }

        public PagIbigPremiumForm(PagIbigPremium pagIbigPremium) : base(pagIbigPremium, "MinSalary", "MaxSalary", "EmployeeShare", "EmployerShare")
        {
        }
    }

    public class PagIbigPremiumListForm : ListForm<PagIbigPremium>, IPagIbigPremiumListView
    {
        public event EventHandler ListPagIbigPremiums;
        public event PagIbigPremiumEventHandler DeletePagIbigPremium, MakeInactivePagIbigPremium;

        public PagIbigPremiumListForm() : base("MinSalary", "MaxSalary", "EmployeeShare", "EmployerShare")
        {
        }

        public IList<PagIbigPremium> PagIbigPremiums
        {
            set { Records = value; }
        }
    }
}
