/*
 * Connects a PhilHealth premium edit view to its service. SavePhilHealthPremium saves or updates
 * the sender, then closes the view.
 */
using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    public class PhilHealthPremiumController : IPhilHealthPremiumController
    {
        private IPhilHealthPremiumService service;
        private IPhilHealthPremiumView view;

        public IPhilHealthPremiumView View
        {
            get { return view; }
            set
            {
                view = value;

                // Close follows SaveOrUpdate, so a failing save leaves the form open.
                view.SavePhilHealthPremium += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    view.Close();
                };
            }
        }
        
        /// <summary>
        /// The service is stored before View, so the handler attached in the setter has a service
        /// to call.
        /// </summary>
        public PhilHealthPremiumController(IPhilHealthPremiumView view, IPhilHealthPremiumService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
