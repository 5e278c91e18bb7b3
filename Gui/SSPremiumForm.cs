/*
 * Views for SS premium rows: an edit form and a list form, each given the salary bounds and the
 * two shares as property names, MinSalary, MaxSalary, EmployeeShare and EmployerShare.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class SSPremiumForm : EditForm<SSPremium>, ISSPremiumView
    {
        public event SSPremiumEventHandler SaveSSPremium;

        public SSPremiumForm() : this(new SSPremium())
        {
        }

        /// <summary>
        /// The names must match SSPremium properties and the list form's names.
        /// </summary>
        public SSPremiumForm(SSPremium sSPremium) : base(sSPremium, "MinSalary", "MaxSalary", "EmployeeShare", "EmployerShare")
        {
        }
    }

    public class SSPremiumListForm : ListForm<SSPremium>, ISSPremiumListView
    {
        public event EventHandler ListSSPremiums;
        public event SSPremiumEventHandler DeleteSSPremium, MakeInactiveSSPremium;

        public SSPremiumListForm() : base("MinSalary", "MaxSalary", "EmployeeShare", "EmployerShare")
        {
        }

        public IList<SSPremium> SSPremiums
        {
            // Write-only setter forwarding to Records.
            set { Records = value; }
        }
    }
}
