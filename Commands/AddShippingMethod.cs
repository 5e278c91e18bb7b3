/*
 * Opens the shipping method screen by joining a parameterless ShippingMethodForm and a
 * ShippingMethodService over an NHibernateShippingMethodDao in a ShippingMethodController.
 */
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
	/// Description of AddShippingMethod.
	/// </summary>
	public class AddShippingMethod : AbstractCommand
	{		
		public override void Run()
		{
			IShippingMethodController controller = new ShippingMethodController(
						new ShippingMethodForm(), 
						new ShippingMethodService(new NHibernateShippingMethodDao()));
			
			// Form, service and DAO are created afresh on each Run, so two runs add two separate
			// views.
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
