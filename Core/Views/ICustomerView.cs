/*
 * Customer form and list views. For each lookup, the form raises a List event paired with a
 * set-only list: customer types, job types, terms, price levels, payment methods and sales tax
 * codes. Because these lists are set-only, they can be pushed into the view but never read back.
 * The list view adds delete and make-inactive events.
 */
using System;
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Views
{
    public interface ICustomerView : IView
    {
        event CustomerEventHandler SaveCustomer;
        event EventHandler ListCustomerTypes;
        IList<CustomerType> CustomerTypes { set; }
        event EventHandler ListJobTypes;
        IList<JobType> JobTypes { set; }
        event EventHandler ListTerms;
        IList<Terms> Terms { set; }
        event EventHandler ListPriceLevels;
        IList<PriceLevel> PriceLevels { set; }
        event EventHandler ListPaymentMethods;
        IList<PaymentMethod> PaymentMethods { set; }
        event EventHandler ListSalesTaxCodes;
        IList<SalesTaxCode> SalesTaxCodes { set; }
    }

    public interface ICustomerListView : IView
    {
        event EventHandler ListCustomers;
        IList<Customer> Customers { set; }
        event CustomerEventHandler DeleteCustomer;
        event CustomerEventHandler MakeInactiveCustomer;
    }
}
