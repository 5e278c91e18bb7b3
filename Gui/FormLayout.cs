/*
 * Static helpers shared by the form bases. Words turns a Pascal-case name into a caption,
 * CreateGrid and AddButton build the standard grid and buttons, and FindEvent and Raise let a base
 * class fire events that only its subclass declares by looking them up by name at run time.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NBooks.Gui
{
    /// <summary>
    /// What the form bases share: captions, grids, buttons, and raising a subclass's view events by name.
    /// </summary>
    public static class FormLayout
    {
        public static string Words(string name)
        {
            // Inserts a space between a lower-case letter or digit and a capital, before the last
            // capital of a run that is followed by a lower-case letter, and between a letter and a
            // digit: PagIbigPremium gives Pag Ibig Premium, ABCDef gives ABC Def, and Tax2 gives
            // Tax 2.
            return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])|(?<=[a-z])(?=[0-9])", " ");
        }

        public static DataGridView CreateGrid(params string[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AutoGenerateColumns = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Only the listed properties become columns; each is bound by DataPropertyName and
            // headed by its name split into words.
            foreach (string column in columns)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = column, HeaderText = Words(column), Name = column });
            grid.CellFormatting += (sender, e) =>
            {
                // A decimal shows with two places and group separators, so 1234.5 reads 1,234.50
                // under an English culture.
                if (e.Value is decimal)
                {
                    e.Value = ((decimal)e.Value).ToString("N2");
                    e.FormattingApplied = true;
                }
            };
            return grid;
        }

        public static object Selected(DataGridView grid)
        {
            return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem;
        }

        public static Button AddButton(Control panel, string text, Action action)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += (sender, e) => action();
            panel.Controls.Add(button);
            return button;
        }

        public static EventInfo FindEvent(object view, string prefix)
        {
            // The first match wins, and reflection returns events in no fixed order, so a prefix
            // should match only one event.
            return view.GetType().GetEvents().FirstOrDefault(e => e.Name.StartsWith(prefix));
        }

        public static void Raise(object view, string name, object sender)
        {
            // A field-like event keeps its delegate in a private field of the same name on the
            // declaring class, which here is looked up on the form's own type; if the field is
            // missing or has no subscriber, nothing happens.
            FieldInfo field = view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
            Delegate handler = field == null ? null : (Delegate)field.GetValue(view);
            // DynamicInvoke calls every subscriber with the given sender and EventArgs.Empty.
            if (handler != null)
                handler.DynamicInvoke(sender, EventArgs.Empty);
        }
    }
}
