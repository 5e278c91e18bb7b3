/*
 * Entry point: sets up WinForms rendering, loads the company record into CompanySingleton,
 * installs a handler for unhandled UI-thread exceptions and then runs the main window until it
 * closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NBooks.Core.Models;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Services;

namespace NBooks
{
    public static class Program
    {
        /// <summary>
        /// WinForms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);
            // Uses the first stored company, or a new unsaved Company when none is found.
            CompanySingleton.Instance = new CompanyService(new NHibernateCompanyDao()).FindAll().FirstOrDefault() ?? new Company();
            Application.ThreadException += (sender, e) =>
            {
                LoggingService.Error(e.Exception.ToString());
                // GetBaseException shows the innermost message; the log still gets the full text.
                MessageService.ShowError(e.Exception.GetBaseException().Message);
            };
            Application.Run(new MainForm());
        }
    }
}
