/*
 * Shows a small dialog with the running assembly's name and version, and an OK button that closes
 * it.
 */
using System.Reflection;
using System.Windows.Forms;

namespace NBooks.Gui
{
    public class AboutForm : Form
    {
        public AboutForm()
        {
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            Text = "About " + name.Name;
            Label label = new Label { Text = name.Name + "\nVersion " + name.Version, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
            // Setting DialogResult on the button closes the form with OK when it is shown as a
            // dialog. AcceptButton makes Enter do the same.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
