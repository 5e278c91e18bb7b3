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
	/// Description of EditToDo.
	/// </summary>
	public class EditToDo : AbstractCommand
	{
		/// <summary>
		/// The to-do the caller chose, handed unchanged to the form when Run builds it.
		/// </summary>
		ToDo todo;
		public EditToDo(ToDo todo)
		{
			this.todo = todo;
		}
		
		public override void Run()
		{
			IToDoController controller = new ToDoController(
							new ToDoForm(todo),
							new ToDoService(new NHibernateToDoDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit ToDo");
		}

	}
}
