/*
 * Shows modal Windows Forms message boxes with one OK button, titled Error or Warning with the
 * matching icon. Each call blocks until the user dismisses the box.
 */
using System.Windows.Forms;

namespace NBooks.Core.Util
{
    public static class MessageService
    {
        public static void ShowError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void ShowWarning(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
