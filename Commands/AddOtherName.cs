/*
 * Opens an editor for a new other-name record: the form and a service over a new NHibernate DAO go
 * into a controller whose view is added to the workbench.
 */
using NBooks.Core.Controllers;
using NBooks.Gui;
using NBooks.Core.Gui;
using NBooks.Controllers;
using NBooks.Services;
using NBooks.Data.NHibernate;
using NBooks.Core.Services;

namespace NBooks.Commands
{
    public class AddOtherName : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            IOtherNameController controller = new OtherNameController(new OtherNameForm(), new OtherNameService(new NHibernateOtherNameDao())); 
            WorkbenchSingleton.AddChild(controller.View);
        }

        #endregion
    }
}
