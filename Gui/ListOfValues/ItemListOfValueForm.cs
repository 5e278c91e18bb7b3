/*
 * Shows records in a chooser dialog and reports which ones were picked. Items is set before the
 * dialog is shown. After OK, SelectedItem gives the chosen record, or SelectedItems gives several
 * when the form was built with multiSelect true. Double-clicking a row also returns OK.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NBooks.Core;
using NBooks.Core.Models;
using NBooks.Core.Views;

namespace NBooks.Gui.ListOfValues
{
    /// <summary>
    /// A dialog that lists records in a grid and closes with OK on the chosen one, or on several
    /// where the grid allows it.
    /// </summary>
    public class ListOfValueForm<T> : Form, IListOfValueView<T> where T : Entity
    {
        private DataGridView grid;

        public ListOfValueForm(bool multiSelect, params string[] columns)
        {
            Text = "Choose " + FormLayout.Words(typeof(T).Name);
            Size = new System.Drawing.Size(500, 400);
            grid = FormLayout.CreateGrid(columns);
            grid.MultiSelect = multiSelect;
            grid.CellDoubleClick += (sender, e) => DialogResult = DialogResult.OK;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = FormLayout.AddButton(buttons, "OK", () => DialogResult = DialogResult.OK);
            CancelButton = FormLayout.AddButton(buttons, "Cancel", () => DialogResult = DialogResult.Cancel);
        }

        public IList<T> Items
        {
            set { grid.DataSource = new List<T>(value); }
        }

        public T SelectedItem
        {
            // Uses the current row, which in a multi-select grid may not be one of the selected
            // rows; returns null when there is no current row.
            get { return (T)FormLayout.Selected(grid); }
        }

        public IList<T> SelectedItems
        {
            // Full-row selection makes SelectedRows the picked records; with none selected, the
            // list is empty.
            get { return grid.SelectedRows.Cast<DataGridViewRow>().Select(row => (T)row.DataBoundItem).ToList(); }
        }
    }

    public class ItemListOfValueForm : ListOfValueForm<Item>
    {
        /// <summary>
        /// Single choice, with name, description, price and quantity columns.
        /// </summary>
        public ItemListOfValueForm() : base(false, "Name", "Description", "Price", "Quantity")
        {
        }
    }
}
