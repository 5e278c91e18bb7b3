/*
 * Opens the project's help page by passing its address to Process.Start, which launches the
 * default handler for it.
 */
using System.Diagnostics;

namespace NBooks.Commands
{
    public class ShowHelp : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            Process.Start("http://www.project.example/spaces/help/");
        }

        #endregion
    }
}
