/*
 * Handles saving for a to-do edit view: SaveToDo passes the event's sender to SaveOrUpdate and
 * then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ToDoController : IToDoController
    {
        private IToDoService service;
        private IToDoView view;

        public IToDoView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveToDo += (sender, e) =>
                {
                    // Close runs only after the save returns; if the save throws, the view stays
                    // open.
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }

        public ToDoController(IToDoView view, IToDoService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
