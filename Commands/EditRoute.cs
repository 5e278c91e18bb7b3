/*
 * Opens an existing Route for editing: the constructor keeps the route, and Run passes it to a
 * RouteForm, pairs that with a RouteService over an NHibernateRouteDao and adds the view titled
 * "Edit Route".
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
	/// Description of EditRoute.
	/// </summary>
	public class EditRoute : AbstractCommand
	{
		Route route;
		public EditRoute(Route route)
		{
			this.route = route;
		}
		
		public override void Run()
		{
			IRouteController controller = new RouteController(
							new RouteForm(route),
							new RouteService(new NHibernateRouteDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Route");
		}
	}
}
