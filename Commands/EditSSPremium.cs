/*
 * Opens an existing SS premium for editing: Run hands the stored premium to an SSPremiumForm,
 * joins it with an SSPremiumService over an NHibernateSSPremiumDao and adds the view titled "Edit
 * SS Premium".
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
	/// <summary>
	/// Description of EditSSPremium.
	/// </summary>
	public class EditSSPremium : AbstractCommand
	{
		/// <summary>
		/// Set once by the constructor and read on each Run, so repeated runs open views over the
		/// same premium reference.
		/// </summary>
		SSPremium premium;
		public EditSSPremium(SSPremium premium)
		{
			this.premium = premium;
		}
		
		public override void Run()
		{
			ISSPremiumController controller = new SSPremiumController(
							new SSPremiumForm(premium),
							new SSPremiumService(new NHibernateSSPremiumDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit SS Premium");
		}
		

	}
}
