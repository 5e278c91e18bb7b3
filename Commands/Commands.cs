/*
 * Menu commands open data-entry windows. Each Run builds a controller from a form and from
 * services that each wrap their own NHibernate DAO, then passes the controller's view to
 * WorkbenchSingleton.AddChild. List commands use a list form, Add commands use a blank form, and
 * Edit commands seed the form with the entity given to their constructor, some also passing a
 * window title. The payment and purchase order commands also subscribe to controller events before
 * the view is shown; the handlers open modal dialogs through AddDialog and copy the chosen values
 * back into the open document only when the dialog returns OK. Each Run creates new forms,
 * services and DAOs, so two runs of the same command give two independent windows.
 */
using System;
using System.Windows.Forms;

using NBooks.Core.Controllers;
using NBooks.Core.Dao;
using NBooks.Core.Gui;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Util;
using NBooks.Core.Views;
using NBooks.Data.NHibernate;
using NBooks.Services;
using NBooks.Gui;
using NBooks.Gui.ListOfValues;
using NBooks.Controllers;

namespace NBooks.Commands
{
    #region [ Payment ]

    /// <summary>
    /// Opens an empty payment window that can pull a customer's open invoices into the payment.
    /// </summary>
    public class AddPayment : AbstractCommand
    {
        public override void Run()
        {
            // The controller gets two views: the payment form, and a customer-invoice finder that
            // it exposes as FindCustomerInvoicesView. Each of the three services has its own DAO.
            IPaymentController controller = new PaymentController(
				new PaymentForm(),
                new PaymentService(new NHibernatePaymentDao()),
                new CustomerService(new NHibernateCustomerDao()),
                new PaymentMethodService(new NHibernatePaymentMethodDao()),
                new FindCustomerInvoiceForm(),
                new InvoiceService(new NHibernateInvoiceDao()));

            // The handler is attached before the view is shown, so the first request from the
            // payment window is already handled. The anonymous method captures the controller and
            // reads its views when the event fires, not when it is attached.
            controller.FindInvoices += delegate(Customer sender, EventArgs e)
            {
                // AddDialog's DialogResult decides the outcome: only OK copies the selection, and
                // Cancel or any other result leaves the payment as it was.
                if (WorkbenchSingleton.AddDialog(controller.FindCustomerInvoicesView) == DialogResult.OK)
                {
                    // The payment is read from PaymentView at event time, so the invoices go to
                    // whatever payment the view holds at that moment.
                    controller.PaymentView.Payment.AddInvoices(controller.FindCustomerInvoicesView.SelectedInvoices);
                }
            };

            // Shows the payment view as a workbench child window; Run returns without waiting for
            // it to close.
            WorkbenchSingleton.AddChild(controller.PaymentView);
        }
    }

    /// <summary>
    /// Opens the payment window on an existing payment supplied by the caller, with the same
    /// services and invoice finder as AddPayment.
    /// </summary>
    public class EditPayment : AbstractCommand
    {
        /// <summary>
        /// Set once by the constructor and handed to a new PaymentForm on every Run.
        /// </summary>
        private Payment payment;

        public EditPayment(Payment payment)
        {
            this.payment = payment;
        }

        public override void Run()
        {
            IPaymentController controller = new PaymentController(
                new PaymentForm(payment),
                new PaymentService(new NHibernatePaymentDao()),
                new CustomerService(new NHibernateCustomerDao()),
                new PaymentMethodService(new NHibernatePaymentMethodDao()),
                new FindCustomerInvoiceForm(),
                new InvoiceService(new NHibernateInvoiceDao()));
            
            // Same invoice picker as AddPayment, adding the chosen invoices to this payment on OK.
            controller.FindInvoices += delegate(Customer sender, EventArgs e)
            {
                if (WorkbenchSingleton.AddDialog(controller.FindCustomerInvoicesView) == DialogResult.OK)
                    controller.PaymentView.Payment.AddInvoices(controller.FindCustomerInvoicesView.SelectedInvoices);
            };

            // No title is passed here, unlike most other Edit commands, so the single-argument
            // AddChild overload is used.
            WorkbenchSingleton.AddChild(controller.PaymentView);
        }
    }

    #endregion

    #region [ Payment Method ]

    /// <summary>
    /// Opens the list window for payment methods.
    /// </summary>
    public class ListPaymentMethods : AbstractCommand
    {
        public override void Run()
        {
            // A list controller pairs the list form with a payment method service over a fresh
            // DAO.
            IPaymentMethodListController controller = new PaymentMethodListController(
                new PaymentMethodListForm(),
                new PaymentMethodService(new NHibernatePaymentMethodDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank payment method form for a new record.
    /// </summary>
    public class AddPaymentMethod : AbstractCommand
    {
        public override void Run()
        {
            IPaymentMethodController controller = new PaymentMethodController(
				new PaymentMethodForm(),
                new PaymentMethodService(new NHibernatePaymentMethodDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the payment method form on a method chosen by the caller.
    /// </summary>
    public class EditPaymentMethod : AbstractCommand
    {
        private PaymentMethod method;

        public EditPaymentMethod(PaymentMethod method)
        {
            this.method = method;
        }

        public override void Run()
        {
            // Passing the method to the form constructor is the only difference from
            // AddPaymentMethod's setup.
            IPaymentMethodController controller = new PaymentMethodController(
                new PaymentMethodForm(method),
                new PaymentMethodService(new NHibernatePaymentMethodDao()));

            // The explicit title separates this window from one opened by AddPaymentMethod, which
            // uses the default overload.
            WorkbenchSingleton.AddChild(controller.View, "Edit Payment Method");
        }
    }

    #endregion

    #region [ Payroll Code ]

    /// <summary>
    /// Opens the payroll code list window.
    /// </summary>
    public class ListPayrollCodes : AbstractCommand
    {
        public override void Run()
        {
            IPayrollCodeListController controller = new PayrollCodeListController(
                new PayrollCodeListForm(),
                new PayrollCodeService(new NHibernatePayrollCodeDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank payroll code form.
    /// </summary>
    public class AddPayrollCode : AbstractCommand
    {
        public override void Run()
        {
            IPayrollCodeController controller = new PayrollCodeController(
				new PayrollCodeForm(),
                new PayrollCodeService(new NHibernatePayrollCodeDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the payroll code form on the code given to the constructor.
    /// </summary>
    public class EditPayrollCode : AbstractCommand
    {
        private PayrollCode code;

        public EditPayrollCode(PayrollCode code)
        {
            this.code = code;
        }

        public override void Run()
        {
            IPayrollCodeController controller = new PayrollCodeController(
                new PayrollCodeForm(code),
                new PayrollCodeService(new NHibernatePayrollCodeDao()));

            // Titled so that the edit window reads differently from the add window.
            WorkbenchSingleton.AddChild(controller.View, "Edit Payroll Code");
        }
    }
    #endregion

    #region [ Period ]

    /// <summary>
    /// Opens the period list window.
    /// </summary>
    public class ListPeriods : AbstractCommand
    {
        public override void Run()
        {
            IPeriodListController controller = new PeriodListController(
                new PeriodListForm(),
                new PeriodService(new NHibernatePeriodDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank period form.
    /// </summary>
    public class AddPeriod : AbstractCommand
    {
        public override void Run()
        {
            IPeriodController controller = new PeriodController(
				new PeriodForm(),
                new PeriodService(new NHibernatePeriodDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the period form on an existing period.
    /// </summary>
    public class EditPeriod : AbstractCommand
    {
        private Period period;

        public EditPeriod(Period period)
        {
            this.period = period;
        }

        public override void Run()
        {
            IPeriodController controller = new PeriodController(
                new PeriodForm(period),
                new PeriodService(new NHibernatePeriodDao()));

            // Titled "Edit Period"; AddPeriod uses the untitled overload.
            WorkbenchSingleton.AddChild(controller.View, "Edit Period");
        }
    }

    #endregion

    #region [ PhilHealthPremium ]

    /// <summary>
    /// Opens the PhilHealth premium list window.
    /// </summary>
    public class ListPhilHealthPremiums : AbstractCommand
    {
        public override void Run()
        {
            IPhilHealthPremiumListController controller = new PhilHealthPremiumListController(
                new PhilHealthPremiumListForm(),
                new PhilHealthPremiumService(new NHibernatePhilHealthPremiumDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank PhilHealth premium form.
    /// </summary>
    public class AddPhilHealthPremium : AbstractCommand
    {
        public override void Run()
        {
            IPhilHealthPremiumController controller = new PhilHealthPremiumController(
				new PhilHealthPremiumForm(),
                new PhilHealthPremiumService(new NHibernatePhilHealthPremiumDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the PhilHealth premium form on the premium given to the constructor.
    /// </summary>
    public class EditPhilHealthPremium : AbstractCommand
    {
        private PhilHealthPremium premium;

        public EditPhilHealthPremium(PhilHealthPremium premium)
        {
            this.premium = premium;
        }

        public override void Run()
        {
            IPhilHealthPremiumController controller = new PhilHealthPremiumController(
                new PhilHealthPremiumForm(premium),
                new PhilHealthPremiumService(new NHibernatePhilHealthPremiumDao()));

            // Titled for editing, unlike the add command.
            WorkbenchSingleton.AddChild(controller.View, "Edit PhilHealth Premium");
        }
    }

    #endregion

    #region [ PhysicalCount ]

    /// <summary>
    /// Opens the physical count list window.
    /// </summary>
    public class ListPhysicalCounts : AbstractCommand
    {
        public override void Run()
        {
            IPhysicalCountListController controller = new PhysicalCountListController(
                new PhysicalCountListForm(),
                new PhysicalCountService(new NHibernatePhysicalCountDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank physical count form.
    /// </summary>
    public class AddPhysicalCount : AbstractCommand
    {
        public override void Run()
        {
            IPhysicalCountController controller = new PhysicalCountController(
				new PhysicalCountForm(),
                new PhysicalCountService(new NHibernatePhysicalCountDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the physical count form on an existing count.
    /// </summary>
    public class EditPhysicalCount : AbstractCommand
    {
        private PhysicalCount count;

        public EditPhysicalCount(PhysicalCount count)
        {
            this.count = count;
        }

        public override void Run()
        {
            IPhysicalCountController controller = new PhysicalCountController(
                new PhysicalCountForm(count),
                new PhysicalCountService(new NHibernatePhysicalCountDao()));

            // Titled for editing, unlike AddPhysicalCount.
            WorkbenchSingleton.AddChild(controller.View, "Edit Physical Count");
        }
    }

    #endregion

    #region [ Position ]

    /// <summary>
    /// Opens the position list window.
    /// </summary>
    public class ListPositions : AbstractCommand
    {
        public override void Run()
        {
            IPositionListController controller = new PositionListController(
                new PositionListForm(),
                new PositionService(new NHibernatePositionDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank position form.
    /// </summary>
    public class AddPosition : AbstractCommand
    {
        public override void Run()
        {
            IPositionController controller = new PositionController(
				new PositionForm(),
                new PositionService(new NHibernatePositionDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the position form on an existing position.
    /// </summary>
    public class EditPosition : AbstractCommand
    {
        private Position position;

        public EditPosition(Position position)
        {
            this.position = position;
        }

        public override void Run()
        {
            IPositionController controller = new PositionController(
                new PositionForm(position),
                new PositionService(new NHibernatePositionDao()));

            // No title is given, so the add and edit position windows use the same default
            // overload.
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    #endregion

    #region [ Price Level ]

    /// <summary>
    /// Opens the price level list window.
    /// </summary>
    public class ListPriceLevels : AbstractCommand
    {
        public override void Run()
        {
            IPriceLevelListController controller = new PriceLevelListController(
                new PriceLevelListForm(),
                new PriceLevelService(new NHibernatePriceLevelDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens a blank price level form.
    /// </summary>
    public class AddPriceLevel : AbstractCommand
    {
        public override void Run()
        {
            IPriceLevelController controller = new PriceLevelController(
				new PriceLevelForm(),
                new PriceLevelService(new NHibernatePriceLevelDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens the price level form on an existing level.
    /// </summary>
    public class EditPriceLevel : AbstractCommand
    {
        private PriceLevel level;

        public EditPriceLevel(PriceLevel level)
        {
            this.level = level;
        }
        
        public override void Run()
        {
            IPriceLevelController controller = new PriceLevelController(
                new PriceLevelForm(level),
                new PriceLevelService(new NHibernatePriceLevelDao()));

            // Untitled, as in EditPosition.
            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    #endregion

    #region [ Purchase Order ]

    /// <summary>
    /// Opens the purchase order list window.
    /// </summary>
    public class ListPurchaseOrders : AbstractCommand
    {
        public override void Run()
        {
            IPurchaseOrderListController controller = new PurchaseOrderListController(
                new PurchaseOrderListForm(),
                new PurchaseOrderService(new NHibernatePurchaseOrderDao()));

            WorkbenchSingleton.AddChild(controller.View);
        }
    }

    /// <summary>
    /// Opens an empty purchase order whose line items are edited in a modal dialog, with an item
    /// picker nested in it.
    /// </summary>
    public class AddPurchaseOrder : AbstractCommand
    {
        public override void Run()
        {

			// Besides the order form and its four services, the controller gets a line-item form,
			// exposed as OrderItemView, and an item list-of-values form, exposed as
			// ListOfValueView.
			IPurchaseOrderController controller = new PurchaseOrderController(
				new PurchaseOrderForm(),
				new PurchaseOrderService(new NHibernatePurchaseOrderDao()),
                new VendorService(new NHibernateVendorDao()),
				new ClassService(new NHibernateClassDao()),
				new ItemService(new NHibernateItemDao()),
				new PurchaseOrderItemForm(),
				new ItemListOfValueForm());

			// The sender is the line item being added or changed.
			controller.ItemChanging += delegate(PurchaseOrderItem sender, EventArgs e)
			{
				// The line is placed in the item view before the dialog opens, so the dialog edits
				// that line.
				controller.OrderItemView.OrderItem = sender;
				// The switch handles only OK; any other result falls through and nothing is added
				// to the order.
				switch (WorkbenchSingleton.AddDialog(controller.OrderItemView))
				{
				    case DialogResult.OK:
						// Adds the view's current OrderItem to the order, which is the object
						// assigned above unless the view replaced it while open.
						controller.OrderView.PurchaseOrder.AddItem(controller.OrderItemView.OrderItem);
						break;
				}
			};

			// Writes to OrderItemView.OrderItem, so it updates whatever line ItemChanging last put
			// in the item view.
			controller.FindItem += delegate(object sender, EventArgs e)
			{
				switch (WorkbenchSingleton.AddDialog(controller.ListOfValueView))
				{
				    case DialogResult.OK:
						// On OK the picker's selection replaces the line's item; on any other
						// result the line keeps its previous item.
						controller.OrderItemView.OrderItem.Item = controller.ListOfValueView.SelectedItem;
						break;
				}
			};
            
            // Both handlers are attached before the order view is shown.
            WorkbenchSingleton.AddChild(controller.OrderView);
        }
    }

    /// <summary>
    /// Opens an existing purchase order with the same line-item and item-picker wiring as
    /// AddPurchaseOrder.
    /// </summary>
    public class EditPurchaseOrder : AbstractCommand
    {
        /// <summary>
        /// The order given to the constructor; each Run wraps it in a new PurchaseOrderForm.
        /// </summary>
        private PurchaseOrder order;

        public EditPurchaseOrder(PurchaseOrder order)
        {
            this.order = order;
        }

        public override void Run()
        {
			// Differs from AddPurchaseOrder only in seeding the order form with the existing
			// order.
			IPurchaseOrderController controller = new PurchaseOrderController(
				new PurchaseOrderForm(order),
				new PurchaseOrderService(new NHibernatePurchaseOrderDao()),
				new VendorService(new NHibernateVendorDao()),
				new ClassService(new NHibernateClassDao()),
				new ItemService(new NHibernateItemDao()),
				new PurchaseOrderItemForm(),
				new ItemListOfValueForm());

			controller.ItemChanging += delegate(PurchaseOrderItem sender, EventArgs e)
			{
				// As in AddPurchaseOrder, the line is placed in the item view before the modal
				// dialog opens.
				controller.OrderItemView.OrderItem = sender;
				switch (WorkbenchSingleton.AddDialog(controller.OrderItemView))
				{
					case DialogResult.OK:
						// On OK the edited line is added to the order currently held by OrderView.
						controller.OrderView.PurchaseOrder.AddItem(controller.OrderItemView.OrderItem);
						break;
				}
			};

			controller.FindItem += delegate(object sender, EventArgs e)
			{
				switch (WorkbenchSingleton.AddDialog(controller.ListOfValueView))
				{
					case DialogResult.OK:
						// Relies on ItemChanging having set the item view's OrderItem first.
						controller.OrderItemView.OrderItem.Item = controller.ListOfValueView.SelectedItem;
						break;
				}
			};

			// Shown without a title, like AddPurchaseOrder.
			WorkbenchSingleton.AddChild(controller.OrderView);
        }
    }

    #endregion

    #region [ Report commands ]

    public class ViewStockStatusReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewCustomerDiscountReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewVendorDiscountReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewEndOfDayReadingReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewConvertedItemsReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewItemDiscountSalesReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ReprintTruckLoadReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewOverstockItemsReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewEndingQuantityReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewRouteListReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewSalesmanListReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewCustomerListReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewVendorListReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewItemReceiptReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewDamageBreakingsReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewPhysicalCountReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewPurchaseOrderReport : AbstractCommand
    {
        public override void Run() {}
    }

    /// <summary>
    /// Carries a numeric Id that callers can set.
    /// </summary>
    public class ViewTruckLoadByRefNoReport : AbstractCommand
    {
		public int Id { get; set; }

		/// <summary>
		/// The parameterless constructor chains to the int overload, so Id starts at 0.
		/// </summary>
		public ViewTruckLoadByRefNoReport() : this(0) { }
		/// <summary>
		/// Any int is stored as given, with no range check.
		/// </summary>
		public ViewTruckLoadByRefNoReport(int id) { this.Id = id; }

    	public override void Run() {}
    }

    public class ViewSalesReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewToDoListReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewItemEndingQuantityReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewSalesSummaryReport : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewSalesReportByRange : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewSalesReportByRange3 : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewSalesReportByDate : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewUCSConversionReport : AbstractCommand
    {
        public override void Run() {}
    }

    /// <summary>
    /// Holds an optional truck load.
    /// </summary>
    public class ViewSalesReportPerItem : AbstractCommand
    {
        private TruckLoad load;

    	/// <summary>
    	/// With this constructor, load stays null.
    	/// </summary>
    	public ViewSalesReportPerItem() { }
    	public ViewSalesReportPerItem(TruckLoad load) 
    	{
    		this.load = load;
    	}

        public override void Run() {}
    }

    public class ViewNegativeItemsReport : AbstractCommand
    {
        public override void Run() {}
    }

    public class ViewSalesInformation : AbstractCommand
    {
        public override void Run(){}
    }

    public class ViewMonthlyReports : AbstractCommand
    {
        public override void Run() { }
    }

    public class ViewWeeklyReports : AbstractCommand
    {
        public override void Run() { }
    }

    #endregion

	#region [ Route ]

	/// <summary>
	/// Opens the route list window.
	/// </summary>
	public class ListRoutes : AbstractCommand
	{
		public override void Run()
		{
			// Pairs the route list form with a route service over a fresh DAO.
			IRouteListController controller = new RouteListController(
			    new RouteListForm(),
				new RouteService(new NHibernateRouteDao()));

			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	/// <summary>
	/// Opens a blank route form for a new route.
	/// </summary>
	public class AddRoute : AbstractCommand
	{
		public override void Run()
		{
			// The route form starts empty. This is the add path; EditRoute opens an existing route.
			IRouteController controller = new RouteController(
			    new RouteForm(),
				new RouteService(new NHibernateRouteDao()));

			// Shown without a title, like the other Add commands.
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	#endregion
}
