/*
 * One service class per entity type, each adding nothing to the generic Service<T> but a
 * constructor that takes the entity's own dao interface and its own service interface. All reads,
 * saves, deletes and inactivation therefore behave the same for every entity listed here; any
 * entity-specific behavior, as with invoices, needs its own class built on Service<T>. Callers can
 * depend on the per-entity interface while the work is done by the base.
 */
using NBooks.Core.Dao;
using NBooks.Core.Models;
using NBooks.Core.Services;

namespace NBooks.Services
{
    /// <summary>
    /// Account lists, such as those for the vendor pre-fill fields, get only the generic finds;
    /// there is no lookup by account kind here.
    /// </summary>
    public class AccountService : Service<Account>, IAccountService { public AccountService(IAccountDao dao) : base(dao) { } }
    public class BillService : Service<Bill>, IBillService { public BillService(IBillDao dao) : base(dao) { } }
    public class BillPaymentService : Service<BillPayment>, IBillPaymentService { public BillPaymentService(IBillPaymentDao dao) : base(dao) { } }
    public class CategoryService : Service<Category>, ICategoryService { public CategoryService(ICategoryDao dao) : base(dao) { } }
    public class CheckService : Service<Check>, ICheckService { public CheckService(ICheckDao dao) : base(dao) { } }
    public class ClassService : Service<Class>, IClassService { public ClassService(IClassDao dao) : base(dao) { } }
    /// <summary>
    /// Program builds this with an NHibernate dao and takes the first result of FindAll as the
    /// current company.
    /// </summary>
    public class CompanyService : Service<Company>, ICompanyService { public CompanyService(ICompanyDao dao) : base(dao) { } }
    public class CountryService : Service<Country>, ICountryService { public CountryService(ICountryDao dao) : base(dao) { } }
    public class CustomerService : Service<Customer>, ICustomerService { public CustomerService(ICustomerDao dao) : base(dao) { } }
    public class CustomerMessageService : Service<CustomerMessage>, ICustomerMessageService { public CustomerMessageService(ICustomerMessageDao dao) : base(dao) { } }
    public class CustomerTypeService : Service<CustomerType>, ICustomerTypeService { public CustomerTypeService(ICustomerTypeDao dao) : base(dao) { } }
    public class DeductionTypeService : Service<DeductionType>, IDeductionTypeService { public DeductionTypeService(IDeductionTypeDao dao) : base(dao) { } }
    public class DepartmentService : Service<Department>, IDepartmentService { public DepartmentService(IDepartmentDao dao) : base(dao) { } }
    /// <summary>
    /// Employees get the same generic operations; MakeInactive keeps an employee stored with Active
    /// false rather than deleting it.
    /// </summary>
    public class EmployeeService : Service<Employee>, IEmployeeService { public EmployeeService(IEmployeeDao dao) : base(dao) { } }
    public class EmployeeTypeService : Service<EmployeeType>, IEmployeeTypeService { public EmployeeTypeService(IEmployeeTypeDao dao) : base(dao) { } }
    public class ItemService : Service<Item>, IItemService { public ItemService(IItemDao dao) : base(dao) { } }
    public class ItemReceiptService : Service<ItemReceipt>, IItemReceiptService { public ItemReceiptService(IItemReceiptDao dao) : base(dao) { } }
    public class JobTypeService : Service<JobType>, IJobTypeService { public JobTypeService(IJobTypeDao dao) : base(dao) { } }
    public class LoanTypeService : Service<LoanType>, ILoanTypeService { public LoanTypeService(ILoanTypeDao dao) : base(dao) { } }
    public class ModuleService : Service<Module>, IModuleService { public ModuleService(IModuleDao dao) : base(dao) { } }
    public class OtherNameService : Service<OtherName>, IOtherNameService { public OtherNameService(IOtherNameDao dao) : base(dao) { } }
    /// <summary>
    /// Premium rows carry salary bounds and shares on their forms, but this service offers no
    /// lookup of a row by salary, only the generic finds.
    /// </summary>
    public class PagIbigPremiumService : Service<PagIbigPremium>, IPagIbigPremiumService { public PagIbigPremiumService(IPagIbigPremiumDao dao) : base(dao) { } }
    public class PaymentService : Service<Payment>, IPaymentService { public PaymentService(IPaymentDao dao) : base(dao) { } }
    public class PaymentMethodService : Service<PaymentMethod>, IPaymentMethodService { public PaymentMethodService(IPaymentMethodDao dao) : base(dao) { } }
    public class PayrollCodeService : Service<PayrollCode>, IPayrollCodeService { public PayrollCodeService(IPayrollCodeDao dao) : base(dao) { } }
    public class PeriodService : Service<Period>, IPeriodService { public PeriodService(IPeriodDao dao) : base(dao) { } }
    /// <summary>
    /// Same generic operations as the other premium services; choosing the row for a given salary
    /// is not done here.
    /// </summary>
    public class PhilHealthPremiumService : Service<PhilHealthPremium>, IPhilHealthPremiumService { public PhilHealthPremiumService(IPhilHealthPremiumDao dao) : base(dao) { } }
    public class PhysicalCountService : Service<PhysicalCount>, IPhysicalCountService { public PhysicalCountService(IPhysicalCountDao dao) : base(dao) { } }
    public class PositionService : Service<Position>, IPositionService { public PositionService(IPositionDao dao) : base(dao) { } }
    public class PriceLevelService : Service<PriceLevel>, IPriceLevelService { public PriceLevelService(IPriceLevelDao dao) : base(dao) { } }
    /// <summary>
    /// Saving an order goes through the generic SaveOrUpdate; whether its Items are stored with it
    /// depends on the dao.
    /// </summary>
    public class PurchaseOrderService : Service<PurchaseOrder>, IPurchaseOrderService { public PurchaseOrderService(IPurchaseOrderDao dao) : base(dao) { } }
    public class RouteService : Service<Route>, IRouteService { public RouteService(IRouteDao dao) : base(dao) { } }
    /// <summary>
    /// Like the other premium services, only the generic finds and saves.
    /// </summary>
    public class SSPremiumService : Service<SSPremium>, ISSPremiumService { public SSPremiumService(ISSPremiumDao dao) : base(dao) { } }
    public class SalesInfoService : Service<SalesInfo>, ISalesInfoService { public SalesInfoService(ISalesInfoDao dao) : base(dao) { } }
    public class SalesRepService : Service<SalesRep>, ISalesRepService { public SalesRepService(ISalesRepDao dao) : base(dao) { } }
    public class SalesTaxCodeService : Service<SalesTaxCode>, ISalesTaxCodeService { public SalesTaxCodeService(ISalesTaxCodeDao dao) : base(dao) { } }
    public class ShiftService : Service<Shift>, IShiftService { public ShiftService(IShiftDao dao) : base(dao) { } }
    public class ShippingMethodService : Service<ShippingMethod>, IShippingMethodService { public ShippingMethodService(IShippingMethodDao dao) : base(dao) { } }
    public class SubCategoryService : Service<SubCategory>, ISubCategoryService { public SubCategoryService(ISubCategoryDao dao) : base(dao) { } }
    public class TaxCodeService : Service<TaxCode>, ITaxCodeService { public TaxCodeService(ITaxCodeDao dao) : base(dao) { } }
    /// <summary>
    /// Terms are listed and saved generically; the DaysDue value is not used here.
    /// </summary>
    public class TermsService : Service<Terms>, ITermsService { public TermsService(ITermsDao dao) : base(dao) { } }
    public class ToDoService : Service<ToDo>, IToDoService { public ToDoService(IToDoDao dao) : base(dao) { } }
    public class TruckReturnService : Service<TruckReturn>, ITruckReturnService { public TruckReturnService(ITruckReturnDao dao) : base(dao) { } }
    public class UnitService : Service<Unit>, IUnitService { public UnitService(IUnitDao dao) : base(dao) { } }
    /// <summary>
    /// Delete removes a vendor through the dao, while MakeInactive keeps it stored with Active
    /// false.
    /// </summary>
    public class VendorService : Service<Vendor>, IVendorService { public VendorService(IVendorDao dao) : base(dao) { } }
    public class VendorTypeService : Service<VendorType>, IVendorTypeService { public VendorTypeService(IVendorTypeDao dao) : base(dao) { } }
    /// <summary>
    /// The last of the per-entity services; like every other class here it inherits all of its
    /// behavior from Service&lt;T&gt;.
    /// </summary>
    public class WorkersCompService : Service<WorkersComp>, IWorkersCompService { public WorkersCompService(IWorkersCompDao dao) : base(dao) { } }
}
