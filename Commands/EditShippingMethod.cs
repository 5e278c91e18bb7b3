/*
 * Opens an existing ShippingMethod for editing: the constructor keeps the method, and Run passes
 * it to a ShippingMethodForm, joins that with a ShippingMethodService over an
 * NHibernateShippingMethodDao and adds the view titled "Edit Shipping Method".
 */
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
	public class EditShippingMethod : AbstractCommand
	{
		ShippingMethod method;
		public EditShippingMethod(ShippingMethod method)
		{
			this.method = method;
		}
		
		public override void Run()
		{
			IShippingMethodController controller = new ShippingMethodController(
							new ShippingMethodForm(method),
							new ShippingMethodService(new NHibernateShippingMethodDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Shipping Method");
		}
	}
}
