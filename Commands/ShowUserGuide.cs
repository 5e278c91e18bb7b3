/*
 * Builds the user guide PDF's path under the application's documentation directory and opens it
 * with the program associated with that file type.
 */
using System.Diagnostics;
using System.IO;
using NBooks.Core.Util;

namespace NBooks.Commands
{
    public class ShowUserGuide : NBooks.Core.Util.AbstractCommand
    {
        #region ICommand Members

        public override void Run()
        {
            Process.Start(Path.Combine(ApplicationUtility.DocDirectory, "User Guide.pdf"));
        }

        #endregion
    }
}
