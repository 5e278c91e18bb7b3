/*
 * Opens the home.html page from the application's doc directory in a browser form and turns its
 * anchor links into commands. After each navigation, the handler takes the file name of the new
 * URL, with the fragment kept, and runs the command mapped to that name, so the page works as a
 * menu. A name that is not listed does nothing. This includes plain home.html, which carries no
 * fragment.
 */
using NBooks.Controllers;
using NBooks.Core.Controllers;
using NBooks.Core.Gui;
using NBooks.Core.Util;
using NBooks.Data.NHibernate;
using NBooks.Gui; 
using NBooks.Services;

namespace NBooks.Commands
{
	public class ShowHomePage : AbstractCommand
	{
        public override void Run()
        {
            NBooks.Core.Gui.WebBrowserForm f = new NBooks.Core.Gui.WebBrowserForm(System.IO.Path.Combine(NBooks.Core.Util.ApplicationUtility.DocDirectory, "home.html"));
            f.Navigated += delegate(object sender, System.Windows.Forms.WebBrowserNavigatedEventArgs e) {
                // Path.GetFileName keeps everything after the last slash. A URL ending in
                // /home.html#Vendor therefore gives home.html#Vendor, which matches a case below.
                string activeLink = System.IO.Path.GetFileName(e.Url.ToString());
                switch (activeLink)
                {
                    case "home.html#CompanyInformation":
                        // Each match builds a new command object and runs it, so following a link
                        // twice runs its command twice.
                        new EditCompany(NBooks.Core.Models.CompanySingleton.Instance).Run();
                        break;
                    case "home.html#Item":
                        new ListItems().Run();
                        break;
                    case "home.html#Route":
                        new ListRoutes().Run();
                        break;
                    case "home.html#Vendor":
                        new ListVendors().Run();
                        break;
                    case "home.html#Salesman":
                        new ListSalesReps().Run();
                        break;
                    case "home.html#Customer":
                        new ListCustomers().Run();
                        break;
                    case "home.html#PurchaseOrder":
                        new AddPurchaseOrder().Run();
                        break;
                    case "home.html#TruckLoad":
                        new AddTruckLoad().Run();
                        break;
                    case "home.html#TruckReturn":
                        new AddTruckReturn().Run();
                        break;
                    case "home.html#ItemReceipt":
                        new AddItemReceipt().Run();
                        break;
                    case "home.html#SalesInformation":
                        new AddSalesInfo().Run();
                        break;
                    case "home.html#SalesReport":
                        new ViewSalesReport().Run();
                        break;
                }
            };
            
            WorkbenchSingleton.AddChild(f, "Home Page");
        }
	}
}
