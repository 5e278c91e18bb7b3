/*
 * Binds each entity type to a DAO interface by inheriting the generic NHibernate DAO. Almost every
 * class adds nothing, so find, save and delete behave the same for all of them. Invoice alone adds
 * a query, built on the protected Find. The class list must cover every DAO interface the rest of
 * the program asks for, because each binding is written out here by hand.
 */
using System.Collections.Generic;
using NBooks.Core.Dao;
using NBooks.Core.Models;

namespace NBooks.Data.NHibernate
{
    /// <summary>
    /// Each one-line class is just the generic DAO closed over one type, plus the matching marker
    /// interface.
    /// </summary>
    public class NHibernateAccountDao : NHibernateDao<Account>, IAccountDao { }
    public class NHibernateBillDao : NHibernateDao<Bill>, IBillDao { }
    public class NHibernateBillPaymentDao : NHibernateDao<BillPayment>, IBillPaymentDao { }
    public class NHibernateCategoryDao : NHibernateDao<Category>, ICategoryDao { }
    public class NHibernateCheckDao : NHibernateDao<Check>, ICheckDao { }
    public class NHibernateClassDao : NHibernateDao<Class>, IClassDao { }
    public class NHibernateCompanyDao : NHibernateDao<Company>, ICompanyDao { }
    /// <summary>
    /// SessionFactory seeds this table from countries.txt when it is empty.
    /// </summary>
    public class NHibernateCountryDao : NHibernateDao<Country>, ICountryDao { }
    public class NHibernateCustomerDao : NHibernateDao<Customer>, ICustomerDao { }
    public class NHibernateCustomerMessageDao : NHibernateDao<CustomerMessage>, ICustomerMessageDao { }
    public class NHibernateCustomerTypeDao : NHibernateDao<CustomerType>, ICustomerTypeDao { }
    public class NHibernateDeductionTypeDao : NHibernateDao<DeductionType>, IDeductionTypeDao { }
    public class NHibernateDepartmentDao : NHibernateDao<Department>, IDepartmentDao { }
    public class NHibernateEmployeeDao : NHibernateDao<Employee>, IEmployeeDao { }
    public class NHibernateEmployeeTypeDao : NHibernateDao<EmployeeType>, IEmployeeTypeDao { }
    /// <summary>
    /// This is the only DAO here with its own query.
    /// </summary>
    public class NHibernateInvoiceDao : NHibernateDao<Invoice>, IInvoiceDao
    {
        public IList<Invoice> FindByCustomer(Customer customer)
        {
            // The query compares ids, so any Customer instance with the right Id works, including
            // one loaded in another session. For example, a customer with Id 7 returns every
            // invoice whose Customer has Id 7, ordered by invoice Id.
            return Find(invoice => invoice.Customer.Id == customer.Id);
        }
    }

    public class NHibernateItemDao : NHibernateDao<Item>, IItemDao { }
    public class NHibernateItemReceiptDao : NHibernateDao<ItemReceipt>, IItemReceiptDao { }
    public class NHibernateJobTypeDao : NHibernateDao<JobType>, IJobTypeDao { }
    public class NHibernateLoanTypeDao : NHibernateDao<LoanType>, ILoanTypeDao { }
    public class NHibernateModuleDao : NHibernateDao<Module>, IModuleDao { }
    public class NHibernateOtherNameDao : NHibernateDao<OtherName>, IOtherNameDao { }
    public class NHibernatePagIbigPremiumDao : NHibernateDao<PagIbigPremium>, IPagIbigPremiumDao { }
    /// <summary>
    /// SessionFactory maps Payment.Invoices as a many-to-many join through PaymentInvoice with no
    /// cascade, so saving or deleting a payment through this DAO leaves invoices untouched.
    /// </summary>
    public class NHibernatePaymentDao : NHibernateDao<Payment>, IPaymentDao { }
    public class NHibernatePaymentMethodDao : NHibernateDao<PaymentMethod>, IPaymentMethodDao { }
    public class NHibernatePayrollCodeDao : NHibernateDao<PayrollCode>, IPayrollCodeDao { }
    public class NHibernatePeriodDao : NHibernateDao<Period>, IPeriodDao { }
    public class NHibernatePhilHealthPremiumDao : NHibernateDao<PhilHealthPremium>, IPhilHealthPremiumDao { }
    public class NHibernatePhysicalCountDao : NHibernateDao<PhysicalCount>, IPhysicalCountDao { }
    public class NHibernatePositionDao : NHibernateDao<Position>, IPositionDao { }
    public class NHibernatePriceLevelDao : NHibernateDao<PriceLevel>, IPriceLevelDao { }
    public class NHibernatePurchaseOrderDao : NHibernateDao<PurchaseOrder>, IPurchaseOrderDao { }
    public class NHibernateRouteDao : NHibernateDao<Route>, IRouteDao { }
    public class NHibernateSSPremiumDao : NHibernateDao<SSPremium>, ISSPremiumDao { }
    public class NHibernateSalesInfoDao : NHibernateDao<SalesInfo>, ISalesInfoDao { }
    public class NHibernateSalesRepDao : NHibernateDao<SalesRep>, ISalesRepDao { }
    public class NHibernateSalesTaxCodeDao : NHibernateDao<SalesTaxCode>, ISalesTaxCodeDao { }
    public class NHibernateShiftDao : NHibernateDao<Shift>, IShiftDao { }
    public class NHibernateShippingMethodDao : NHibernateDao<ShippingMethod>, IShippingMethodDao { }
    public class NHibernateSubCategoryDao : NHibernateDao<SubCategory>, ISubCategoryDao { }
    public class NHibernateTaxCodeDao : NHibernateDao<TaxCode>, ITaxCodeDao { }
    public class NHibernateTermsDao : NHibernateDao<Terms>, ITermsDao { }
    public class NHibernateToDoDao : NHibernateDao<ToDo>, IToDoDao { }
    public class NHibernateTruckLoadDao : NHibernateDao<TruckLoad>, ITruckLoadDao { }
    public class NHibernateTruckReturnDao : NHibernateDao<TruckReturn>, ITruckReturnDao { }
    /// <summary>
    /// SessionFactory seeds this table from units.txt when it is empty.
    /// </summary>
    public class NHibernateUnitDao : NHibernateDao<Unit>, IUnitDao { }
    public class NHibernateVendorDao : NHibernateDao<Vendor>, IVendorDao { }
    public class NHibernateVendorTypeDao : NHibernateDao<VendorType>, IVendorTypeDao { }
    public class NHibernateWorkersCompDao : NHibernateDao<WorkersComp>, IWorkersCompDao { }
}
