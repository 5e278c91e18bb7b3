/*
 * Builds an edit form for one entity by reflection. The constructor turns each named property into
 * a labelled control, turns the subclass's Save events into buttons and its List events into calls
 * made on load, and then assigns Entity, whose setter pushes every property into its control. Fill
 * refills a combo box once records come back, and AddLines and AddLineButton add grids of child
 * rows that are redrawn from the entity after every line button. Save runs ReadValues, which
 * writes the controls into the same entity object, before it raises the event with that entity as
 * sender.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NBooks.Core;
using NBooks.Core.Util;

namespace NBooks.Gui
{
    /// <summary>
    /// A titled form over one entity: a label and a bound control per field, lookups filled on
    /// load, and a Save button for each save event of the subclass.
    /// </summary>
    public class EditForm<T> : Form where T : Entity
    {
        /// <summary>
        /// The object the controls show; ReadValues writes into it in place.
        /// </summary>
        private T entity;
        /// <summary>
        /// Maps each property name to its value control; a Find field maps to the inner read-only
        /// box, not to its panel.
        /// </summary>
        private Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private List<Action> lines = new List<Action>();
        /// <summary>
        /// Created by the first AddLines call and shared by all line buttons, so AddLines must run
        /// before AddLineButton.
        /// </summary>
        private FlowLayoutPanel lineButtons;
        protected TableLayoutPanel Table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2 };
        protected FlowLayoutPanel Buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };

        public EditForm(T entity, params string[] names)
        {
            Text = FormLayout.Words(typeof(T).Name);
            AutoScroll = true;
            Size = new System.Drawing.Size(420, 360);
            foreach (string name in names)
            {
                // If a name is not a public property of T, GetProperty returns null and this line
                // throws.
                Type type = typeof(T).GetProperty(name).PropertyType;
                // A field gets a Find button when the concrete form declares an event named Find
                // plus the property name, such as FindItem for Item.
                bool find = GetType().GetEvent("Find" + name) != null;
                // The order of tests matters: a DateTime or bool property keeps its picker or
                // check box even when it has a Find event, and the Find test comes before the
                // Entity test, so a Find field is never a combo box.
                Control control = type == typeof(DateTime) ? new DateTimePicker()
                    : type == typeof(bool) ? new CheckBox()
                    : find ? new TextBox { ReadOnly = true }
                    : typeof(Entity).IsAssignableFrom(type) ? new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }
                    : (Control)new TextBox();
                control.Name = name;
                control.Width = 250;
                // The label is the name split into words, so SalesTaxCode reads Sales Tax Code.
                AddRow(name, find ? FindPanel(name, control) : control);
                fields[name] = control;
            }
            Controls.Add(Table);
            Controls.Add(Buttons);
            // Adds one button per Save event; PaymentForm's SavePaymentAndClose and
            // SavePaymentAndClear become Save & Close and Save & New.
            foreach (EventInfo save in GetType().GetEvents().Where(e => e.Name.StartsWith("Save")))
                FormLayout.AddButton(Buttons, Caption(save.Name), () => Save(save.Name));
            // With no Save event, OK only copies the values into the entity and returns
            // DialogResult.OK; it raises nothing.
            if (FormLayout.FindEvent(this, "Save") == null)
            {
                AcceptButton = FormLayout.AddButton(Buttons, "OK", () => Save(null));
                CancelButton = FormLayout.AddButton(Buttons, "Cancel", () => DialogResult = DialogResult.Cancel);
            }
            else
                FormLayout.AddButton(Buttons, "Cancel", Close);
            // Raised on Load rather than here, because nothing can subscribe to the form before
            // its constructor returns.
            Load += (sender, e) =>
            {
                foreach (EventInfo list in GetType().GetEvents().Where(e2 => e2.Name.StartsWith("List")))
                    FormLayout.Raise(this, list.Name, this);
            };
            // Runs last, after every control exists; grids that the subclass adds later are filled
            // by AddLines itself.
            Entity = entity;
        }

        protected T Entity
        {
            get { return entity; }
            set
            {
                // Redisplays every field and line grid; a combo box keeps its items, and a value
                // that is not among them leaves it unselected.
                entity = value;
                foreach (KeyValuePair<string, Control> pair in fields)
                    Show(pair.Value, typeof(T).GetProperty(pair.Key).GetValue(entity));
                ShowLines();
            }
        }

        /// <summary>
        /// Adds a grid below the fields that shows the entity's lines as they are whenever the
        /// entity is set or a line button is used.
        /// </summary>
        protected DataGridView AddLines<L>(Func<T, IList<L>> list, params string[] columns)
        {
            // On the first call only, the panel for line buttons is added and the form grows to
            // 650 by 600.
            if (lineButtons == null)
            {
                lineButtons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
                Controls.Add(lineButtons);
                lineButtons.BringToFront();
                Size = new System.Drawing.Size(650, 600);
            }
            DataGridView grid = FormLayout.CreateGrid(columns);
            grid.Dock = DockStyle.Top;
            grid.Height = 180;
            Controls.Add(grid);
            // BringToFront makes the grid dock after the controls already present, so it stacks
            // below the fields and the line buttons.
            grid.BringToFront();
            // Each refresh binds a fresh copy of the list taken from whichever entity is current
            // at that moment, so lines added since the last refresh appear.
            lines.Add(() => grid.DataSource = new List<L>(list(entity)));
            ShowLines();
            return grid;
        }

        /// <summary>
        /// Adds a button beside the lines that raises the named event with the sender given, if
        /// any, and then shows the lines as they now are.
        /// </summary>
        protected void AddLineButton(string text, string eventName, Func<object> sender)
        {
            FormLayout.AddButton(lineButtons, text, () =>
            {
                object value = sender();
                // A null sender, for example when no row is selected or the values fail to
                // convert, skips the event but still redraws the lines.
                if (value != null)
                    FormLayout.Raise(this, eventName, value);
                ShowLines();
            });
        }

        private void ShowLines()
        {
            foreach (Action show in lines)
                show();
        }

        protected void AddRow(string name, Control control)
        {
            Table.Controls.Add(new Label { Text = FormLayout.Words(name), AutoSize = true, Anchor = AnchorStyles.Left });
            Table.Controls.Add(control);
        }

        protected void Fill(string name, IEnumerable items)
        {
            // Only a combo-box field can be filled; any other field throws InvalidCastException
            // here.
            ComboBox box = (ComboBox)fields[name];
            box.Items.Clear();
            box.Items.AddRange(items.Cast<object>().ToArray());
            // Replacing the items drops the selection, so the entity's value is looked up again
            // among the new items.
            Show(box, typeof(T).GetProperty(name).GetValue(entity));
        }

        private Control FindPanel(string name, Control box)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
            box.Width = 170;
            Width = 400;
            panel.Controls.Add(box);
            FormLayout.AddButton(panel, "Find", () =>
            {
                // Afterwards the box is redrawn from the entity, so a value that the handler
                // stored in the property shows here; this text is never read back.
                FormLayout.Raise(this, "Find" + name, this);
                Show(box, typeof(T).GetProperty(name).GetValue(entity));
            });
            return panel;
        }

        protected virtual void Show(Control control, object value)
        {
            // A combo box selects the item equal to the value, or index -1 when the value is null
            // or not found; other controls show Convert.ToString of the value, which is empty for
            // null.
            if (control is DateTimePicker)
                ((DateTimePicker)control).Value = (DateTime)value;
            else if (control is CheckBox)
                ((CheckBox)control).Checked = (bool)value;
            else if (control is ComboBox)
                ((ComboBox)control).SelectedIndex = value == null ? -1 : ((ComboBox)control).Items.IndexOf(value);
            else
                control.Text = Convert.ToString(value);
        }

        /// <summary>
        /// Copies the controls into the entity; a number that does not parse is shown as a warning.
        /// </summary>
        protected bool ReadValues()
        {
            foreach (KeyValuePair<string, Control> pair in fields)
            {
                PropertyInfo property = typeof(T).GetProperty(pair.Key);
                Control control = pair.Value;
                // Read-only boxes are Find fields, whose property is set through the Find event,
                // so their text is never converted back.
                if (control is TextBox && ((TextBox)control).ReadOnly)
                    continue;
                try
                {
                    // The picker's time of day is dropped. An empty box for a non-string property
                    // stores the type's default, for example 0. Otherwise the text is converted,
                    // so "12.5" for a decimal property stores 12.5m.
                    property.SetValue(entity, control is DateTimePicker ? ((DateTimePicker)control).Value.Date
                        : control is CheckBox ? ((CheckBox)control).Checked
                        : control is ComboBox ? ((ComboBox)control).SelectedItem
                        : control.Text == "" && property.PropertyType != typeof(string) ? Activator.CreateInstance(property.PropertyType)
                        : Convert.ChangeType(control.Text, property.PropertyType));
                }
                catch (FormatException)
                {
                    // Only a FormatException is caught here; fields copied before the failing one
                    // keep their new values, and the rest are not read.
                    MessageService.ShowWarning(FormLayout.Words(pair.Key) + " must be a number.");
                    return false;
                }
            }
            return true;
        }

        private string Caption(string eventName)
        {
            // && shows as one ampersand, because a single & marks an access key on a button.
            if (eventName.EndsWith("AndClose"))
                return "Save && Close";
            // A SaveX event gets Save & New when a SaveXAndClose event also exists.
            if (eventName.EndsWith("AndClear") || GetType().GetEvent(eventName + "AndClose") != null)
                return "Save && New";
            return "Save";
        }

        private void Save(string eventName)
        {
            if (!ReadValues())
                return;
            // A null name comes from the OK button.
            if (eventName == null)
                DialogResult = DialogResult.OK;
            else
            {
                FormLayout.Raise(this, eventName, entity);
                // A modal form closes with OK after the handler runs; a modeless form stays open.
                if (Modal)
                    DialogResult = DialogResult.OK;
            }
        }
    }
}
