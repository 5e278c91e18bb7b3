/*
 * Moves stock between two items using a conversion factor, then saves both items. Active items are
 * read once when the form loads, and the same objects are placed in both drop-downs. Each
 * conversion checks the input, adjusts both quantities in memory, then saves the source item
 * before the target item.
 */
using System.Linq;
using System.Windows.Forms;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Services;

namespace NBooks.Gui
{
    /// <summary>
    /// Converts stock: takes the quantity off the first item and adds quantity x factor to the
    /// second.
    /// </summary>
    public class ConvertItemForm : Form
    {
        /// <summary>
        /// Builds its own service over a fresh NHibernate DAO, so every save opens its own session.
        /// </summary>
        private ItemService service = new ItemService(new NHibernateItemDao());
        /// <summary>
        /// Each control's Name is turned into its label text with FormLayout.Words, so renaming a
        /// control also changes its label.
        /// </summary>
        private ComboBox fromItem = new ComboBox { Name = "FromItem", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private ComboBox toItem = new ComboBox { Name = "ToItem", DropDownStyle = ComboBoxStyle.DropDownList, Width = 250 };
        private TextBox quantity = new TextBox { Name = "Quantity", Width = 250 };
        /// <summary>
        /// The factor starts at 1, which moves one unit into the target for each unit taken from
        /// the source.
        /// </summary>
        private TextBox factor = new TextBox { Name = "Factor", Width = 250, Text = "1" };

        public ConvertItemForm()
        {
            Text = "Convert Items";
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
            foreach (Control control in new Control[] { fromItem, toItem, quantity, factor })
            {
                table.Controls.Add(new Label { Text = FormLayout.Words(control.Name), AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(control);
            }
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = FormLayout.AddButton(buttons, "Convert", ConvertItems);
            FormLayout.AddButton(buttons, "Close", Close);
            Load += (sender, e) =>
            {
                // Both lists get the same array of instances, so picking one item in both makes
                // from and to the same reference.
                object[] items = service.FindActive().ToArray();
                fromItem.Items.AddRange(items);
                toItem.Items.AddRange(items);
            };
        }

        private void ConvertItems()
        {
            Item from = (Item)fromItem.SelectedItem;
            Item to = (Item)toItem.SelectedItem;
            decimal count, rate;
            // The from == to check compares references, which works because both lists hold the
            // same instances. Quantity and factor are parsed using the current culture.
            if (from == null || to == null || from == to || !decimal.TryParse(quantity.Text, out count) || !decimal.TryParse(factor.Text, out rate))
            {
                MessageService.ShowWarning("Choose two items and enter a quantity and a factor.");
                return;
            }
            from.Quantity -= count;
            // Worked example: quantity 10 with factor 12 takes 10 off the source and adds 120 to
            // the target.
            to.Quantity += count * rate;
            // The two items are saved by separate calls, source first.
            service.SaveOrUpdate(from);
            service.SaveOrUpdate(to);
            // Only the quantity is cleared. The chosen items and the factor stay as they were for
            // the next conversion.
            quantity.Text = "";
        }
    }
}
