/*
 * Opens a check entry window by wiring a CheckForm and a CheckService over an NHibernate DAO into
 * a CheckController, then adding its view.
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
	// AddCheck
	public class AddCheck : AbstractCommand
	{
		public override void Run()
		{
            ICheckController controller = new CheckController(new CheckForm(), new CheckService(new NHibernateCheckDao()));
			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
