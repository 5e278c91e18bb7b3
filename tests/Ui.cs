using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NBooks.Core.Gui;

namespace NBooks.Tests
{
    /// <summary>
    /// Starts the program on its own UI thread once, and acts on its windows as a user would.
    /// </summary>
    public static class Ui
    {
        private static readonly Form main = Start();

        private static Form Start()
        {
            Thread thread = new Thread(() => Program.Main()) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return Until(() => WorkbenchSingleton.MainForm != null && WorkbenchSingleton.MainForm.IsHandleCreated && WorkbenchSingleton.MainForm.Visible ? WorkbenchSingleton.MainForm : null);
        }

        public static T Until<T>(Func<T> found) where T : class
        {
            for (int i = 0; i < 300; i++)
            {
                T result = found();
                if (result != null)
                    return result;
                Thread.Sleep(100);
            }
            throw new TimeoutException();
        }

        public static T Do<T>(Func<T> action)
        {
            return (T)main.Invoke(action);
        }

        public static void Do(Action action)
        {
            main.Invoke(action);
        }

        /// <summary>
        /// Starts an action that opens a modal dialog, without waiting for it.
        /// </summary>
        public static void Post(Action action)
        {
            main.BeginInvoke(action);
        }

        public static T Child<T>(Action open) where T : Form
        {
            Form[] before = Do(() => main.MdiChildren);
            Do(open);
            return Do(() => main.MdiChildren.Except(before).OfType<T>().Single());
        }

        public static T Dialog<T>() where T : Form
        {
            return Until(() => Do(() => Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible && form.Modal)));
        }

        public static void Set(Form form, string name, object value)
        {
            Do(() =>
            {
                Control control = form.Controls.Find(name, true).Single();
                if (control is ComboBox)
                    ((ComboBox)control).SelectedItem = value;
                else if (control is DateTimePicker)
                    ((DateTimePicker)control).Value = (DateTime)value;
                else
                    control.Text = Convert.ToString(value);
            });
        }

        /// <summary>
        /// Selects the rows of the form's first grid that show the given records.
        /// </summary>
        public static void Pick(Form form, params object[] records)
        {
            Do(() =>
            {
                DataGridView grid = All(form).OfType<DataGridView>().First();
                DataGridViewRow[] rows = grid.Rows.Cast<DataGridViewRow>().Where(r => records.Contains(r.DataBoundItem)).ToArray();
                grid.CurrentCell = rows[0].Cells[0];
                foreach (DataGridViewRow row in rows)
                    row.Selected = true;
            });
        }

        public static object[] Rows(Form form)
        {
            return Do(() => All(form).OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).ToArray());
        }

        /// <summary>
        /// Waits for a message box and closes it, returning its caption.
        /// </summary>
        public static string CloseMessage()
        {
            Form box = Until(() => Do(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && !f.GetType().FullName.StartsWith("NBooks"))));
            return Do(() =>
            {
                box.Close();
                return box.Text;
            });
        }

        public static void Click(Form form, string text)
        {
            Do(() => Button(form, text).PerformClick());
        }

        /// <summary>
        /// Clicks a dialog's button and waits until the dialog has closed and its caller went on.
        /// </summary>
        public static void Finish(Form dialog, string text)
        {
            Click(dialog, text);
            Until(() => Do(() => dialog.Visible) ? null : dialog);
        }

        /// <summary>
        /// Clicks a button that opens a modal dialog, without waiting for the dialog to close.
        /// </summary>
        public static void Press(Form form, string text)
        {
            Post(() => Button(form, text).PerformClick());
        }

        /// <summary>
        /// Clicks a button with the mouse (xdotool), so that the click goes through the message loop as a user's does.
        /// </summary>
        public static void MouseClick(Form form, string text)
        {
            Point point = Do(() => Button(form, text).PointToScreen(new Point(5, 5)));
            Process.Start("xdotool", "mousemove " + point.X + " " + point.Y + " click 1").WaitForExit();
        }

        private static Button Button(Form form, string text)
        {
            return All(form).OfType<Button>().First(b => b.Text.Replace("&&", "&") == text);
        }

        private static Control[] All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }
    }
}
