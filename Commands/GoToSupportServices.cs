/*
 * Opens the project's help and services page by handing its address to Process.Start, which
 * launches the default handler for that address.
 */
using System.Diagnostics;

namespace NBooks.Commands
{
    public class GoToSupportServices : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            Process.Start("http://community.project.example/wikipage?title=Help%20%26%20Services");
        }

        #endregion
    }
}
