/*
 * Closes the workbench's main form, which ends the main window's session.
 */
using NBooks.Core.Gui;

namespace NBooks.Commands
{
    public class ExitCommand : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            WorkbenchSingleton.MainForm.Close();
        }

        #endregion
    }
}
