/*
 * Opens the SS premium list: Run joins an SSPremiumListForm with an SSPremiumService over a new
 * NHibernateSSPremiumDao in an SSPremiumListController and adds its View to the workbench.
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
	public class ListSSPremiums : AbstractCommand
	{
		  public override void Run()
		  {
        	ISSPremiumListController controller = new SSPremiumListController(
									new SSPremiumListForm(),
									new SSPremiumService(new NHibernateSSPremiumDao()));
        	
        	WorkbenchSingleton.AddChild(controller.View);
		  }

	}
}
