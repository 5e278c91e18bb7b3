/*
 * Opens an existing Shift for editing: the constructor keeps the shift, and Run passes it to a
 * ShiftForm, pairs that with a ShiftService over an NHibernateShiftDao and adds the view titled
 * "Edit Shift".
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
	/// Description of EditShift.
	/// </summary>
	public class EditShift : AbstractCommand
	{
		Shift shift;
		public EditShift(Shift shift)
		{
			this.shift = shift;
		}
		
		public override void Run()
		{
			IShiftController controller = new ShiftController(
							new ShiftForm(shift),
							new ShiftService(new NHibernateShiftDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Shift");
		}
		

	}
}
