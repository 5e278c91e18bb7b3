using NBooks.Core.Controllers;
using NBooks.Core.Services;
using NBooks.Core.Views;

namespace NBooks.Controllers
{
    /// <summary>
    /// Wires a deduction type form to its service: the save event passes its sender to SaveOrUpdate
    /// and then closes the form.
    /// </summary>
    public class DeductionTypeController : IDeductionTypeController
    {
        private IDeductionTypeService service;
        private IDeductionTypeView view;

        public IDeductionTypeView View
        {
            get { return view; }
            set
            {
                view = value;

                view.SaveDeductionType += (sender, e) =>
                {
                    service.SaveOrUpdate(sender);
                    // If SaveOrUpdate throws, this line is not reached, so the form stays open.
                    view.Close();
                };
            }
        }

        public DeductionTypeController(IDeductionTypeView view, IDeductionTypeService service)
        {
            this.service = service;
            this.View = view;
        }
    }
}
