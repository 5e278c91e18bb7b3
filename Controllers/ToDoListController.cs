/*
 * Serves a to-do list view: ListToDos loads active to-dos into it, and the delete and
 * make-inactive events pass their sender to the service.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ToDoListController : IToDoListController
    {
        private IToDoService service;
        private IToDoListView view;

        public IToDoListView View
        {
            get { return view; }
            set
            {
                view = value;
                view.ListToDos += (sender, e) => view.ToDos = service.FindActive();
                // The list is not reloaded here; the view must raise ListToDos again to reflect
                // the change.
                view.DeleteToDo += (sender, e) => service.Delete(sender);
                view.MakeInactiveToDo += (sender, e) => service.MakeInactive(sender);
            }
        }

        public ToDoListController(IToDoListView view, IToDoService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
