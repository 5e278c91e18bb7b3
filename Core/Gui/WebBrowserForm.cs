/*
 * A form filled by a browser control that loads the given path when the form is built, and
 * re-raises the browser's Navigated event with the form as the sender.
 */
using System.Windows.Forms;

namespace NBooks.Core.Gui
{
    public class WebBrowserForm : Form
    {
        public event WebBrowserNavigatedEventHandler Navigated;

        public WebBrowserForm(string path)
        {
            WebBrowser browser = new WebBrowser();
            browser.Dock = DockStyle.Fill;
            browser.Navigated += (sender, e) =>
            {
                // Forwards only when at least one handler is attached, which avoids invoking a
                // null delegate.
                if (Navigated != null)
                    Navigated(this, e);
            };
            Controls.Add(browser);
            // Called after the handler is attached and the control is added, so this first
            // navigation is forwarded too.
            browser.Navigate(path);
        }
    }
}
