/*
 * Prints a truck load through the shared invoice layout, with route and sales rep as the party
 * line. Each load line becomes an invoice line priced at its item's current price, or at 0 when
 * the line has no item.
 */
using System.Linq;

namespace NBooks.Core.Models.Formatters
{
    public class DefaultTruckLoadFormatter : ITruckLoadFormatter
    {
        public string Format(TruckLoad load)
        {
            return DefaultInvoiceFormatter.Format("Truck Load", load.Number, load.Date, "Route: " + load.Route + "  Sales Rep: " + load.SalesRep,
                load.Items.Select(i => new InvoiceItem { Item = i.Item, Quantity = i.Quantity, Price = i.Item == null ? 0 : i.Item.Price }).ToList());
        }
    }
}
