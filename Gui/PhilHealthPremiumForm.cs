/*
 * An edit form and a list form for PhilHealth premium rows, each giving its base the salary bounds
 * and the two shares: MinSalary, MaxSalary, EmployeeShare, EmployerShare.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class PhilHealthPremiumForm : EditForm<PhilHealthPremium>, IPhilHealthPremiumView
    {
        public event PhilHealthPremiumEventHandler SavePhilHealthPremium;

        public PhilHealthPremiumForm() : this(new PhilHealthPremium())
        {
        }

        /// <summary>
        /// The strings are property names of PhilHealthPremium, so renaming a property means
        /// changing them here and in the list form.
        /// </summary>
        public PhilHealthPremiumForm(PhilHealthPremium philHealthPremium) : base(philHealthPremium, "MinSalary", "MaxSalary", "EmployeeShare", "EmployerShare")
        {
        }
    }

    public class PhilHealthPremiumListForm : ListForm<PhilHealthPremium>, IPhilHealthPremiumListView
    {
        public event EventHandler ListPhilHealthPremiums;
        public event PhilHealthPremiumEventHandler DeletePhilHealthPremium, MakeInactivePhilHealthPremium;

        public PhilHealthPremiumListForm() : base("MinSalary", "MaxSalary", "EmployeeShare", "EmployerShare")
        {
        }

        public IList<PhilHealthPremium> PhilHealthPremiums
        {
            // Forwards the rows to the base Records.
            set { Records = value; }
        }
    }
}
