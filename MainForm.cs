/*
 * Builds the application's main MDI window and its menu bar, finding every concrete
 * AbstractCommand with a public parameterless constructor by reflection and placing each under a
 * menu chosen by its class name. Each menu item creates a fresh command when clicked and runs it
 * through Run, which reports failures instead of letting them escape. The window also registers
 * itself in WorkbenchSingleton so other code can reach it.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NBooks.Commands;
using NBooks.Core.Gui;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Gui;

namespace NBooks
{
    /// <summary>
    /// The main window: the MDI container whose menu runs every command.
    /// </summary>
    public class MainForm : Form, IWorkbench
    {
        /// <summary>
        /// Each entry pairs a menu caption with a regex alternation of class-name prefixes; an
        /// empty prefix means no command is matched to that menu by prefix.
        /// </summary>
        private static readonly string[][] Menus =
        {
            new[] { "Company", "" }, new[] { "Lists", "List" }, new[] { "New", "Add" },
            new[] { "Reports", "View|Reprint" }, new[] { "Tools", "" }, new[] { "Help", "Show|GoTo" }
        };

        public MainForm()
        {
            Text = "NBooks";
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 740);
            // Size set before maximizing becomes the size the window restores to.
            WindowState = FormWindowState.Maximized;
            WorkbenchSingleton.MainForm = this;
            WorkbenchSingleton.Workbench = this;
            // Assigning MainMenuStrip alone does not display the strip; it is also added to
            // Controls below.
            MainMenuStrip = new MenuStrip();
            foreach (string[] menu in Menus)
                MainMenuStrip.Items.Add(new ToolStripMenuItem(menu[0]));
            Controls.Add(MainMenuStrip);
            ((ToolStripMenuItem)MainMenuStrip.Items[0]).DropDownItems.Add("Company Information", null, (sender, e) => Run(new EditCompany(CompanySingleton.Instance)));
            // Commands are sorted by class name, so items within each menu appear alphabetically
            // after the fixed Company Information item.
            var commands = typeof(AbstractCommand).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(AbstractCommand)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.Name);
            foreach (Type type in commands)
            {
                // Names containing Company, and ExitCommand, go to the Company menu first;
                // otherwise the prefix must be followed by a capital, so AddVendorCommand matches
                // Add but AddressCommand does not.
                int index = type.Name.Contains("Company") || type.Name == "ExitCommand" ? 0
                    : Array.FindIndex(Menus, m => m[1] != "" && Regex.IsMatch(type.Name, "^(" + m[1] + ")[A-Z]"));
                // The prefix is stripped except on Reports, Company and unmatched names:
                // ListVendorsCommand becomes Vendors, while ViewBalanceSheetCommand keeps its View
                // prefix.
                string caption = index > 0 && index != 3 ? Regex.Replace(type.Name, "^(" + Menus[index][1] + ")", "") : type.Name;
                // Unmatched names land under Tools.
                if (index < 0)
                    index = 4;
                // Each handler captures its own type, and a new command instance is created on
                // every click.
                Type command = type;
                ((ToolStripMenuItem)MainMenuStrip.Items[index]).DropDownItems.Add(FormLayout.Words(caption.Replace("Command", "")),
                    null, (sender, e) => Run((AbstractCommand)Activator.CreateInstance(command)));
            }
        }

        /// <summary>
        /// Passes the full exception text to LoggingService.Error and only the message to
        /// MessageService.ShowError, so one failing command does not end the application.
        /// </summary>
        private static void Run(AbstractCommand command)
        {
            try
            {
                command.Run();
            }
            catch (Exception ex)
            {
                LoggingService.Error(ex.ToString());
                MessageService.ShowError(ex.Message);
            }
        }

        /// <summary>
        /// MdiChildren returns an array, so closing children during the loop does not change the
        /// sequence being walked.
        /// </summary>
        public void CloseAllChildren()
        {
            foreach (Form child in MdiChildren)
                child.Close();
        }
    }
}
