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
	/// Description of AddToDo.
	/// </summary>
	public class AddToDo : AbstractCommand
	{		
		/// <summary>
		/// Opens an empty to-do form. The parameterless form constructor is what makes this an add.
		/// </summary>
		public override void Run()
		{
			IToDoController controller = new ToDoController(
						new ToDoForm(), 
						new ToDoService(new NHibernateToDoDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
