/*
 * Provides the WinForms customer editor and list. The editor exposes six write-only lookup lists,
 * and each one is passed to Fill under the same key string given to the base constructor, such as
 * "PriceLevel" or "SalesTaxCode". The list shows name, address and phone, and its write-only
 * Customers property replaces Records.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui
{
    public class CustomerForm : EditForm<Customer>, ICustomerView
    {
        public event CustomerEventHandler SaveCustomer;
        public event EventHandler ListCustomerTypes, ListJobTypes, ListTerms, ListPriceLevels, ListPaymentMethods, ListSalesTaxCodes;

        public CustomerForm() : this(new Customer())
        {
        }

        /// <summary>
        /// Name, Address and Phone have no lookup list. Each of the other six field strings is also
        /// used as a Fill key by one of the properties below.
        /// </summary>
        public CustomerForm(Customer customer) : base(customer, "Name", "Address", "Phone", "CustomerType", "JobType", "Terms", "PriceLevel", "PaymentMethod", "SalesTaxCode")
        {
        }

        public IList<CustomerType> CustomerTypes
        {
            set { Fill("CustomerType", value); }
        }

        public IList<JobType> JobTypes
        {
            set { Fill("JobType", value); }
        }

        public IList<Terms> Terms
        {
            set { Fill("Terms", value); }
        }

        public IList<PriceLevel> PriceLevels
        {
            set { Fill("PriceLevel", value); }
        }

        public IList<PaymentMethod> PaymentMethods
        {
            set { Fill("PaymentMethod", value); }
        }

        public IList<SalesTaxCode> SalesTaxCodes
        {
            set { Fill("SalesTaxCode", value); }
        }
    }

    public class CustomerListForm : ListForm<Customer>, ICustomerListView
    {
        public event EventHandler ListCustomers;
        public event CustomerEventHandler DeleteCustomer, MakeInactiveCustomer;

        public CustomerListForm() : base("Name", "Address", "Phone")
        {
        }

        public IList<Customer> Customers
        {
            set { Records = value; }
        }
    }
}
