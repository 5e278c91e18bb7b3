/*
 * Opens the shift list: Run builds a ShiftListController from a ShiftListForm and a ShiftService
 * over a new NHibernateShiftDao and adds its View to the workbench.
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
	/// Description of ListShifts.
	/// </summary>
	public class ListShifts : AbstractCommand
	{
		  public override void Run()
		  {
        		IShiftListController controller = new ShiftListController(
								  new ShiftListForm(),
								  new ShiftService(new NHibernateShiftDao()));
        	
        		WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
