/*
 * Opens an existing SalesInfo for editing under the title "Edit Sales Information", passing the
 * stored info to the SalesInfoForm.
 */
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;
namespace NBooks.Commands {
	/// <summary>
	/// Description of EditSalesInfo.
	/// </summary>
	public class EditSalesInfo : AbstractCommand
	{
		SalesInfo info;
		public EditSalesInfo(SalesInfo info)
		{
			this.info = info;
		}

		public override void Run()
		{
			// The controller gets the same four services as the add command, each over its own new
			// NHibernate DAO; only the form differs, receiving the stored info.
			ISalesInfoController controller = new SalesInfoController(
						new SalesInfoForm(info), 
						new SalesInfoService(new NHibernateSalesInfoDao()),
						new CustomerService(new NHibernateCustomerDao()),
						new RouteService(new NHibernateRouteDao()),
						new SalesRepService(new NHibernateSalesRepDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Sales Information");
		}

	}
}
