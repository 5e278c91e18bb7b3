/*
 * Opens a bill payment window: a BillPaymentForm and a service over an NHibernate bill payment DAO
 * go into a BillPaymentController, and that controller's view is then added to the workbench.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui;
using NBooks.Services;

namespace NBooks.Commands
{
	// AddBillPayment
	public class AddBillPayment : AbstractCommand
	{
		public override void Run()
		{
            IBillPaymentController controller = new BillPaymentController(
                new BillPaymentForm(),
                new BillPaymentService(
                    new NHibernateBillPaymentDao()
                )
            );
            WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
