/*
 * Wires a class form so that saving hands the sender to the class service's SaveOrUpdate and then
 * closes the form.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class ClassController : IClassController
    {
        private IClassService service;
        private IClassView view;

        public IClassView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveClass += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    // Closing comes after the save call, so the form stays open if saving fails
                    // with an exception.
                    view.Close();
                };
            }
        }

        public ClassController(IClassView view, IClassService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
