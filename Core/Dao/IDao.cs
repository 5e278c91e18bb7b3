/*
 * Declares one generic data-access contract with two list queries, save-or-update and delete,
 * followed by one interface per model type that fixes the type parameter. Each model's store
 * therefore has its own distinct interface type that can be asked for and supplied separately. The
 * invoice store is the only one here that adds a member of its own, a lookup by customer.
 */
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Dao
{
    /// <summary>
    /// T carries no constraint here; only the sub-interfaces below tie it to particular model
    /// classes.
    /// </summary>
    public interface IDao<T>
    {
        IList<T> FindAll();
        /// <summary>
        /// A second list query alongside FindAll; this contract does not say which entities count
        /// as active, so that rule belongs to each implementation.
        /// </summary>
        IList<T> FindActive();
        /// <summary>
        /// A single call covers both a new entity and one already stored, so callers do not choose
        /// between insert and update. Entity itself treats an Id of 0 as not yet saved.
        /// </summary>
        void SaveOrUpdate(T entity);
        void Delete(T entity);
    }

    /// <summary>
    /// These interfaces add no members; each one only binds T to a single model type.
    /// </summary>
    public interface IAccountDao : IDao<Account> { }
    public interface IBillDao : IDao<Bill> { }
    public interface IBillPaymentDao : IDao<BillPayment> { }
    public interface ICategoryDao : IDao<Category> { }
    public interface ICheckDao : IDao<Check> { }
    public interface IClassDao : IDao<Class> { }
    public interface ICompanyDao : IDao<Company> { }
    public interface ICountryDao : IDao<Country> { }
    public interface ICustomerDao : IDao<Customer> { }
    public interface ICustomerMessageDao : IDao<CustomerMessage> { }
    public interface ICustomerTypeDao : IDao<CustomerType> { }
    public interface IDeductionTypeDao : IDao<DeductionType> { }
    public interface IDepartmentDao : IDao<Department> { }
    public interface IEmployeeDao : IDao<Employee> { }
    public interface IEmployeeTypeDao : IDao<EmployeeType> { }
    /// <summary>
    /// Extends the generic contract with a query for the invoices of one customer.
    /// </summary>
    public interface IInvoiceDao : IDao<Invoice>
    {
        IList<Invoice> FindByCustomer(Customer customer);
    }

    public interface IItemDao : IDao<Item> { }
    public interface IItemReceiptDao : IDao<ItemReceipt> { }
    public interface IJobTypeDao : IDao<JobType> { }
    public interface ILoanTypeDao : IDao<LoanType> { }
    public interface IModuleDao : IDao<Module> { }
    public interface IOtherNameDao : IDao<OtherName> { }
    public interface IPagIbigPremiumDao : IDao<PagIbigPremium> { }
    public interface IPaymentDao : IDao<Payment> { }
    public interface IPaymentMethodDao : IDao<PaymentMethod> { }
    public interface IPayrollCodeDao : IDao<PayrollCode> { }
    public interface IPeriodDao : IDao<Period> { }
    public interface IPhilHealthPremiumDao : IDao<PhilHealthPremium> { }
    public interface IPhysicalCountDao : IDao<PhysicalCount> { }
    public interface IPositionDao : IDao<Position> { }
    public interface IPriceLevelDao : IDao<PriceLevel> { }
    public interface IPurchaseOrderDao : IDao<PurchaseOrder> { }
    public interface IRouteDao : IDao<Route> { }
    public interface ISSPremiumDao : IDao<SSPremium> { }
    public interface ISalesInfoDao : IDao<SalesInfo> { }
    public interface ISalesRepDao : IDao<SalesRep> { }
    public interface ISalesTaxCodeDao : IDao<SalesTaxCode> { }
    public interface IShiftDao : IDao<Shift> { }
    public interface IShippingMethodDao : IDao<ShippingMethod> { }
    public interface ISubCategoryDao : IDao<SubCategory> { }
    public interface ITaxCodeDao : IDao<TaxCode> { }
    public interface ITermsDao : IDao<Terms> { }
    public interface IToDoDao : IDao<ToDo> { }
    public interface ITruckLoadDao : IDao<TruckLoad> { }
    public interface ITruckReturnDao : IDao<TruckReturn> { }
    public interface IUnitDao : IDao<Unit> { }
    public interface IVendorDao : IDao<Vendor> { }
    public interface IVendorTypeDao : IDao<VendorType> { }
    public interface IWorkersCompDao : IDao<WorkersComp> { }
}
