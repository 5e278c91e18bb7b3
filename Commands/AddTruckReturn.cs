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
	/// Opens an empty truck return form; the truck load service offers the loads to return.
	/// </summary>
	public class AddTruckReturn : AbstractCommand
	{
		public override void Run()
		{
			ITruckReturnController controller = new TruckReturnController(
						new TruckReturnForm(),
						new TruckReturnService(new NHibernateTruckReturnDao()),
						new TruckLoadService(new NHibernateTruckLoadDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
