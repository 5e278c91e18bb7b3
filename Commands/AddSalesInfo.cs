/*
 * Opens the sales information screen: Run builds a SalesInfoController around a parameterless
 * SalesInfoForm and adds its View to the workbench.
 */
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;
namespace NBooks.Commands {
	/// <summary>
	/// Description of AddSalesInfo.
	/// </summary>
	public class AddSalesInfo : AbstractCommand
	{		
		public override void Run()
		{
			// Besides its own service, the controller receives customer, route and sales rep
			// services, each over its own NHibernate DAO, all newly created on every Run.
			ISalesInfoController controller = new SalesInfoController(
						new SalesInfoForm(), 
						new SalesInfoService(new NHibernateSalesInfoDao()),
						new CustomerService(new NHibernateCustomerDao()),
						new RouteService(new NHibernateRouteDao()),
						new SalesRepService(new NHibernateSalesRepDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
    	}

	}
}
