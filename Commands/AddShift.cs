/*
 * Opens the shift screen: Run wraps a parameterless ShiftForm and a ShiftService over a new
 * NHibernateShiftDao in a ShiftController and adds its View to the workbench.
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
	/// Description of AddShift.
	/// </summary>
	public class AddShift : AbstractCommand
	{		
		public override void Run()
		{
			IShiftController controller = new ShiftController(
						new ShiftForm(), 
						new ShiftService(new NHibernateShiftDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
