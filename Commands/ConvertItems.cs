/*
 * Adds a new ConvertItemForm straight to the workbench; this command creates no controller,
 * service or DAO.
 */
using NBooks.Core.Gui;
using System.Windows.Forms;
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// ConvertItems
	public class ConvertItems : AbstractCommand
	{
		public override void Run()
		{
			WorkbenchSingleton.AddChild(new ConvertItemForm());
		}
	}
}
