/*
 * Connects a physical count edit view to its service and saves only counts that pass validation.
 * One save event keeps the view open and swaps in a new empty PhysicalCount. The other save event
 * closes the view. If validation fails, the errors are shown as a warning and nothing is saved.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Models;
using NBooks.Core.Services;
using NBooks.Core.Util;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PhysicalCountController : IPhysicalCountController
    {
        private IPhysicalCountService service;
        private IPhysicalCountView view;

        public IPhysicalCountView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SavePhysicalCount += (sender, e) =>
                {
                    if (IsValid(sender))
                    {
                        service.SaveOrUpdate(sender);
                        // A new PhysicalCount clears the form for the next count while the view
                        // stays open.
                        view.PhysicalCount = new PhysicalCount();
                    }
                };

                view.SavePhysicalCountAndClose += (sender, e) =>
                {
                    if (IsValid(sender))
                    {
                        service.SaveOrUpdate(sender);
                        view.Close();
                    }
                };
            }
        }

        /// <summary>
        /// Calls Validate before reading HasErrors, so the check reflects the count's current
        /// values. It returns false after showing Errors, and the caller then skips the save.
        /// </summary>
        private bool IsValid(PhysicalCount count)
        {
            count.Validate();
            if (count.HasErrors)
            {
                MessageService.ShowWarning(count.Errors);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The service is stored before View is set, for the save handlers attached there.
        /// </summary>
        public PhysicalCountController(IPhysicalCountView view, IPhysicalCountService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
