/*
 * Opens the terms list: Run builds a TermsListController from a TermsListForm and a TermsService
 * over a new NHibernateTermsDao, then adds its View.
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
	/// Description of ListTerms.
	/// </summary>
	public class ListTerms : AbstractCommand
	{
		public override void Run()
		{
			ITermsListController controller = new TermsListController(
								new TermsListForm(),
								new TermsService(new NHibernateTermsDao()));
        	
			WorkbenchSingleton.AddChild(controller.View);
		}
	}
}
