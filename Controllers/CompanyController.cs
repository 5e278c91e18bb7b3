/*
 * Joins a company form to a company service and a country service: the form asks for countries and
 * receives the active ones, and saving passes the sender to SaveOrUpdate before closing the form.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class CompanyController : ICompanyController
    {
        private ICompanyService service;
        private ICountryService countryService;
        private ICompanyView view;

        public ICompanyView View
        {
            get { return view; }
            set
            {
                view = value;

                // Countries are fetched fresh each time the form raises ListCountries.
                view.ListCountries += delegate { view.Countries = countryService.FindActive(); };

                view.SaveCompany += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public CompanyController(ICompanyView view, ICompanyService service, ICountryService countryService)
        {
            this.service = service;
            this.countryService = countryService;
            // Both services are stored first because the handlers read these fields when events
            // fire.
            this.View = view;
        }
    }
}
