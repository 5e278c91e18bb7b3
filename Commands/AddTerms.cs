/*
 * Opens the terms screen: Run wraps a parameterless TermsForm and a TermsService over a new
 * NHibernateTermsDao in a TermsController and adds its View to the workbench.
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
	/// Description of AddTerms.
	/// </summary>
	public class AddTerms : AbstractCommand
	{
		public override void Run()
		{
			ITermsController controller = new TermsController(
									new TermsForm(),
									new TermsService(new NHibernateTermsDao()));
			
			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
