/*
 * CloseCompany closes the workbench's child windows. EditCompany shows company details through a
 * controller built from the form, a company service and a country service, each service sitting
 * over its own NHibernate DAO.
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
    // AddCompany
    public class AddCompany : AbstractCommand
    {
        public override void Run()
        {
        }
    }

    // OpenCompany
    public class OpenCompany : AbstractCommand
    {
        public override void Run()
        {
        }
    }

    // CloseCompany
    public class CloseCompany : AbstractCommand
    {
        public override void Run()
        {
            WorkbenchSingleton.Workbench.CloseAllChildren();
        }
    }

    // EditCompany
    public class EditCompany : AbstractCommand
    {
        /// <summary>
        /// Set by the constructor. ShowHomePage passes CompanySingleton.Instance here.
        /// </summary>
        private NBooks.Core.Models.Company company;

        public EditCompany(NBooks.Core.Models.Company company)
        {
            this.company = company;
        }

        public override void Run()
        {
            ICompanyController controller = new CompanyController(
                new CompanyForm(company),
                new CompanyService(
                    new NHibernateCompanyDao()
                ),
                new CountryService(
                    new NBooks.Data.NHibernate.NHibernateCountryDao()
                )
            );
            // Shown through AddDialog rather than AddChild, and the returned result is not
            // inspected.
            WorkbenchSingleton.AddDialog(controller.View);
        }
    }
}
