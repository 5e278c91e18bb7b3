/*
 * Connects an other-name edit view to its service. SaveOtherName saves or updates the sender and
 * then closes the view. A null view is stored, but no handler is attached to it.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class OtherNameController : IOtherNameController
    {
        private IOtherNameService service;
        private IOtherNameView view;

        public IOtherNameView View
        {
            get { return view; }
            set
            {
                view = value;

                // The guard lets the property be set to null without dereferencing it; the field
                // is still overwritten.
                if (view != null)
                {
                    view.SaveOtherName += (sender, e) =>
                    {
                        service.SaveOrUpdate(sender);
                        view.Close();
                    };
                }
            }
        }
        
        /// <summary>
        /// The service is stored first, so the save handler can reach it once the view is attached.
        /// </summary>
        public OtherNameController(IOtherNameView view, IOtherNameService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
