/*
 * Shows a new AboutForm through the workbench's dialog call and ignores the dialog result.
 */
using NBooks.Gui;
using NBooks.Core.Gui;

namespace NBooks.Commands
{
    public class ShowAbout : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            WorkbenchSingleton.AddDialog(new AboutForm());
        }

        #endregion
    }
}
