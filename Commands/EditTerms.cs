/*
 * Opens existing Terms for editing: the constructor keeps the terms, and Run passes them to a
 * TermsForm, joins that with a TermsService over an NHibernateTermsDao and adds the view titled
 * "Edit Terms".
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
	/// Description of EditTerms.
	/// </summary>
	public class EditTerms : AbstractCommand
	{
		Terms terms;
		public EditTerms(Terms terms)
		{
			this.terms = terms;
		}
		
		public override void Run()
		{
			ITermsController controller = new TermsController(
							new TermsForm(terms),
							new TermsService(new NHibernateTermsDao()));
			
			WorkbenchSingleton.AddChild(controller.View,"Edit Terms");
		}
		

	}
}
