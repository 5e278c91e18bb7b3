/*
 * Service contracts for the models. IService<T> declares listing of all or only active records,
 * saving, deleting and making a record inactive. Each per-entity interface below closes
 * IService<T> over one model type. Of those interfaces, only the invoice one and the truck load
 * one add members of their own.
 */
using System.Collections.Generic;
using NBooks.Core.Models;

namespace NBooks.Core.Services
{
    public interface IService<T>
    {
        /// <summary>
        /// Declares two separate listing methods with no parameters, so any filtering lives inside
        /// the implementation rather than in arguments.
        /// </summary>
        IList<T> FindAll();
        IList<T> FindActive();
        /// <summary>
        /// A single SaveOrUpdate member covers both new and existing records, so callers need no
        /// separate insert call.
        /// </summary>
        void SaveOrUpdate(T entity);
        void Delete(T entity);
        /// <summary>
        /// Delete and MakeInactive are distinct members, so every implementation must provide both
        /// operations.
        /// </summary>
        void MakeInactive(T entity);
    }

    /// <summary>
    /// These empty interfaces give each model a named service type. A consumer can depend on
    /// IAccountService rather than on IService&lt;Account&gt; while getting the same five members.
    /// </summary>
    public interface IAccountService : IService<Account> { }
    public interface IBillService : IService<Bill> { }
    public interface IBillPaymentService : IService<BillPayment> { }
    public interface ICategoryService : IService<Category> { }
    public interface ICheckService : IService<Check> { }
    public interface IClassService : IService<Class> { }
    public interface ICompanyService : IService<Company> { }
    public interface ICountryService : IService<Country> { }
    public interface ICustomerService : IService<Customer> { }
    public interface ICustomerMessageService : IService<CustomerMessage> { }
    public interface ICustomerTypeService : IService<CustomerType> { }
    public interface IDeductionTypeService : IService<DeductionType> { }
    public interface IDepartmentService : IService<Department> { }
    public interface IEmployeeService : IService<Employee> { }
    public interface IEmployeeTypeService : IService<EmployeeType> { }
    /// <summary>
    /// Adds a lookup of invoices by one Customer and a Print method for a single invoice, on top of
    /// the five base members.
    /// </summary>
    public interface IInvoiceService : IService<Invoice>
    {
        IList<Invoice> FindByCustomer(Customer customer);
        void Print(Invoice invoice);
    }

    public interface IItemService : IService<Item> { }
    public interface IItemReceiptService : IService<ItemReceipt> { }
    public interface IJobTypeService : IService<JobType> { }
    public interface ILoanTypeService : IService<LoanType> { }
    public interface IModuleService : IService<Module> { }
    public interface IOtherNameService : IService<OtherName> { }
    public interface IPagIbigPremiumService : IService<PagIbigPremium> { }
    public interface IPaymentService : IService<Payment> { }
    public interface IPaymentMethodService : IService<PaymentMethod> { }
    public interface IPayrollCodeService : IService<PayrollCode> { }
    public interface IPeriodService : IService<Period> { }
    public interface IPhilHealthPremiumService : IService<PhilHealthPremium> { }
    public interface IPhysicalCountService : IService<PhysicalCount> { }
    public interface IPositionService : IService<Position> { }
    public interface IPriceLevelService : IService<PriceLevel> { }
    public interface IPurchaseOrderService : IService<PurchaseOrder> { }
    public interface IRouteService : IService<Route> { }
    public interface ISSPremiumService : IService<SSPremium> { }
    public interface ISalesInfoService : IService<SalesInfo> { }
    public interface ISalesRepService : IService<SalesRep> { }
    public interface ISalesTaxCodeService : IService<SalesTaxCode> { }
    public interface IShiftService : IService<Shift> { }
    public interface IShippingMethodService : IService<ShippingMethod> { }
    public interface ISubCategoryService : IService<SubCategory> { }
    public interface ITaxCodeService : IService<TaxCode> { }
    public interface ITermsService : IService<Terms> { }
    public interface IToDoService : IService<ToDo> { }
    /// <summary>
    /// Adds only Print for one load; the remaining members come from IService&lt;TruckLoad&gt;.
    /// </summary>
    public interface ITruckLoadService : IService<TruckLoad>
    {
        void Print(TruckLoad load);
    }

    public interface ITruckReturnService : IService<TruckReturn> { }
    public interface IUnitService : IService<Unit> { }
    public interface IVendorService : IService<Vendor> { }
    public interface IVendorTypeService : IService<VendorType> { }
    public interface IWorkersCompService : IService<WorkersComp> { }
}
