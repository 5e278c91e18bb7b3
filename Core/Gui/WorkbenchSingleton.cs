using System.Windows.Forms;

namespace NBooks.Core.Gui
{
    /// <summary>
    /// Shows views in the main window: as MDI children or as modal dialogs.
    /// </summary>
    public static class WorkbenchSingleton
    {
        public static Form MainForm { get; set; }
        public static IWorkbench Workbench { get; set; }

        public static void AddChild(object view)
        {
            AddChild(view, null);
        }

        public static void AddChild(object view, string title)
        {
            Form form = (Form)view;
            if (title != null)
                form.Text = title;
            form.MdiParent = MainForm;
            form.Show();
        }

        public static DialogResult AddDialog(object view)
        {
            return ((Form)view).ShowDialog(MainForm);
        }
    }
}
