/*
 * Opens the SS premium screen: Run joins a parameterless SSPremiumForm and an SSPremiumService
 * over a new NHibernateSSPremiumDao in an SSPremiumController, then adds the controller's View to
 * the workbench.
 */
using System.Windows.Forms;
using NBooks.Core.Controllers;
using NBooks.Core.Util;
using NBooks.Core.Gui;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Controllers;
using NBooks.Gui;

namespace NBooks.Commands
{
	/// <summary>
	/// Description of AddSSPremium.
	/// </summary>
	public class AddSSPremium : AbstractCommand
	{
		public override void Run()
		{
			ISSPremiumController controller = new SSPremiumController(
						new SSPremiumForm(), 
						new SSPremiumService(new NHibernateSSPremiumDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}

	}
}
