/*
 * Opens the project's discussion page by passing its address to Process.Start, so the default
 * handler opens it.
 */
using System.Diagnostics;

namespace NBooks.Commands
{
    public class GoToUserCommunity : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            Process.Start("http://community.project.example/discussions");
        }

        #endregion
    }
}
