/*
 * Connects a customer form to the customer service and six lookup services. Each lookup request on
 * the form (customer types, job types, terms, price levels, payment methods, sales tax codes) is
 * answered by assigning that service's active records to the matching view property. Saving passes
 * the sender to the customer service and then closes the form.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CustomerController : ICustomerController
    {
        private ICustomerService service;
        private ICustomerTypeService customerTypeService;
        private IJobTypeService jobTypeService;
        private ITermsService termsService;
        private IPriceLevelService priceLevelService;
        private IPaymentMethodService paymentMethodService;
        private ISalesTaxCodeService salesTaxCodeService;
        private ICustomerView view;

        public ICustomerView View
        {
            get { return view; }
            set
            {
                // Handlers are attached in this setter, so a view assigned later is wired the same
                // way and uses the services already in the fields.
                view = value;

                // Lookups are not cached: a view raising the same list event twice queries the
                // service twice.
                view.ListCustomerTypes += delegate { view.CustomerTypes = customerTypeService.FindActive(); };
                view.ListJobTypes += delegate { view.JobTypes = jobTypeService.FindActive(); };
                view.ListTerms += delegate { view.Terms = termsService.FindActive(); };
                view.ListPriceLevels += delegate { view.PriceLevels = priceLevelService.FindActive(); };
                view.ListPaymentMethods += delegate { view.PaymentMethods = paymentMethodService.FindActive(); };
                view.ListSalesTaxCodes += delegate { view.SalesTaxCodes = salesTaxCodeService.FindActive(); };

                view.SaveCustomer += (sender, e) =>
                {
                    // Close follows SaveOrUpdate, so an exception while saving leaves the form
                    // open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public CustomerController(ICustomerView view, ICustomerService service, ICustomerTypeService customerTypeService, IJobTypeService jobTypeService, ITermsService termsService, IPriceLevelService priceLevelService, IPaymentMethodService paymentMethodService, ISalesTaxCodeService salesTaxCodeService)
        {
            this.service = service;
            this.customerTypeService = customerTypeService;
            this.jobTypeService = jobTypeService;
            this.termsService = termsService;
            this.priceLevelService = priceLevelService;
            this.paymentMethodService = paymentMethodService;
            this.salesTaxCodeService = salesTaxCodeService;
            // Every lookup service must be stored before the view raises the matching event, since
            // each handler reads its field only when it runs.
            this.View = view;
        }
    }
}
