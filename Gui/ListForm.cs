/*
 * Builds a list form for one entity type whose buttons are wired by reflection. New and Edit
 * create command objects found by name in the form's assembly and call Run. Delete and Make
 * Inactive raise the subclass's events with the selected record. Refresh, Load and each change
 * raise the List event, and setting Records rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using NBooks.Core;
using NBooks.Core.Util;

namespace NBooks.Gui
{
    /// <summary>
    /// A read-only grid of records with New, Edit, Delete, Make Inactive and Refresh buttons. A button
    /// shows only where the model has the matching command or the subclass the matching event.
    /// </summary>
    public class ListForm<T> : Form where T : Entity
    {
        private DataGridView grid;

        public ListForm(params string[] columns)
        {
            Text = FormLayout.Words(typeof(T).Name) + " List";
            grid = FormLayout.CreateGrid(columns);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            Controls.Add(grid);
            Controls.Add(buttons);
            // Looks for a class named NBooks.Commands.Add plus the entity name, such as AddItem;
            // if none exists, the New button is left out.
            Type add = GetType().Assembly.GetType("NBooks.Commands.Add" + typeof(T).Name);
            Type edit = GetType().Assembly.GetType("NBooks.Commands.Edit" + typeof(T).Name);
            if (add != null)
                FormLayout.AddButton(buttons, "New", () => ((AbstractCommand)Activator.CreateInstance(add)).Run());
            if (edit != null)
            {
                // Passes the selected record to the command's constructor, and does nothing when
                // no row is selected; a double-click runs the same action.
                Action run = () =>
                {
                    if (Selected != null)
                        ((AbstractCommand)Activator.CreateInstance(edit, Selected)).Run();
                };
                FormLayout.AddButton(buttons, "Edit", run);
                grid.CellDoubleClick += (sender, e) => run();
            }
            AddChangeButton(buttons, "Delete", "Delete");
            AddChangeButton(buttons, "Make Inactive", "MakeInactive");
            FormLayout.AddButton(buttons, "Refresh", RaiseList);
            Load += (sender, e) => RaiseList();
        }

        protected IList<T> Records
        {
            // Each assignment gives the grid a new list, even when the same list object comes
            // back.
            set { grid.DataSource = new List<T>(value); }
        }

        public T Selected
        {
            get { return grid.CurrentRow == null ? null : (T)grid.CurrentRow.DataBoundItem; }
        }

        private void AddChangeButton(Control buttons, string text, string prefix)
        {
            EventInfo change = FormLayout.FindEvent(this, prefix);
            if (change != null)
                FormLayout.AddButton(buttons, text, () =>
                {
                    if (Selected == null)
                        return;
                    // The List event is raised again afterwards so the grid shows the records as
                    // they are after the change.
                    FormLayout.Raise(this, change.Name, Selected);
                    RaiseList();
                });
        }

        private void RaiseList()
        {
            // The subclass must declare an event whose name starts with List; without one,
            // FindEvent returns null and this line throws.
            FormLayout.Raise(this, FormLayout.FindEvent(this, "List").Name, this);
        }
    }
}
