/*
 * Each customer command builds a CustomerController or CustomerListController around a new form
 * and a customer service over an NHibernate DAO, then adds the view to the workbench. Adding and
 * editing pass the same seven services in the same order. The edit command differs only in giving
 * the form an existing customer and giving AddChild a title. Every Run creates its services and
 * DAOs anew, so each window gets its own service and DAO objects.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// ListCustomers
	public class ListCustomers : AbstractCommand
	{
        public override void Run()
        {
            ICustomerListController controller = new CustomerListController(new CustomerListForm(), new CustomerService(new NHibernateCustomerDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

	// AddCustomer
	public class AddCustomer : AbstractCommand
	{
		public override void Run()
		{
            // Besides the customer service, six lookup services are passed to fill the type,
            // job, terms, price level, payment method and sales tax code choices.
            ICustomerController controller = new CustomerController(new CustomerForm(), new CustomerService(new NHibernateCustomerDao()), new CustomerTypeService(new NHibernateCustomerTypeDao()), new JobTypeService(new NHibernateJobTypeDao()), new TermsService(new NHibernateTermsDao()), new PriceLevelService(new NHibernatePriceLevelDao()), new PaymentMethodService(new NHibernatePaymentMethodDao()), new SalesTaxCodeService(new NHibernateSalesTaxCodeDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}

    // EditCustomer
    public class EditCustomer : AbstractCommand
    {
        /// <summary>
        /// Kept from construction and passed to CustomerForm on every Run.
        /// </summary>
        private NBooks.Core.Models.Customer customer;

        public EditCustomer(NBooks.Core.Models.Customer customer)
        {
            this.customer = customer;
        }

        public override void Run()
        {
            // These are the same seven services, in the same order, as AddCustomer passes. A
            // change to the CustomerController constructor has to be made in both places.
            ICustomerController controller = new CustomerController(
                new CustomerForm(customer),
                new CustomerService(
                    new NHibernateCustomerDao()
                ),
                new CustomerTypeService(
                    new NHibernateCustomerTypeDao()
                ),
                new JobTypeService(
                    new NHibernateJobTypeDao()
                ),
                new TermsService(
                    new NHibernateTermsDao()
                ),
                new PriceLevelService(
                    new NHibernatePriceLevelDao()
                ),
                new PaymentMethodService(
                    new NHibernatePaymentMethodDao()
                ),
                new SalesTaxCodeService(
                    new NHibernateSalesTaxCodeDao()
                )
            );
            // Unlike AddCustomer, this call passes a title to AddChild.
            WorkbenchSingleton.AddChild(controller.View, "Edit Customer");
        }
    }
}
