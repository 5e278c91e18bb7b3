/*
 * Opens the sales information list: Run builds a SalesInfoListController from a SalesInfoListForm
 * and a SalesInfoService over a new NHibernateSalesInfoDao, then adds its View.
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
	/// Description of ListSalesInfos.
	/// </summary>
	public class ListSalesInfos : AbstractCommand
	{
		public override void Run()
		{
			// Unlike the single-record screen, the list controller gets only the sales info
			// service and no customer, route or rep lookups.
			ISalesInfoListController controller = new SalesInfoListController(
								  				new SalesInfoListForm(),
								  				new SalesInfoService(new NHibernateSalesInfoDao()));
        	
        			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
