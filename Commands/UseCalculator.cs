/*
 * Starts the program named calc through Process.Start. The returned Process is discarded, and
 * nothing waits for it to exit.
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
	// UseCalculator
	public class UseCalculator : AbstractCommand
	{
		public override void Run()
		{
            System.Diagnostics.Process.Start("calc");
		}
	}
}
