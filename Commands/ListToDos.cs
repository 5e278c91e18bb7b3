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
	/// Description of ListToDos.
	/// </summary>
	public class ListToDos : AbstractCommand
	{
		  /// <summary>
		  /// Opens the to-do list in a new window backed by its own service and data access object.
		  /// </summary>
		  public override void Run()
		  {
        	IToDoListController controller = new ToDoListController(
								  new ToDoListForm(),
								  new ToDoService(new NHibernateToDoDao()));
        	
        	// No caption is passed, so AddChild decides the title.
        	WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
