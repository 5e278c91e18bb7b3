/*
 * Declares a reminder to-do list command whose constructor and Run have empty bodies, so running
 * it opens no view.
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
	/// Description of ListToDosForReminder.
	/// </summary>
	public class ListToDosForReminder : AbstractCommand
	{
		public ListToDosForReminder()
		{
		}

		public override void Run()
		{			
		}
	}
}
