/*
 * Renders an invoice as plain text: the company name, then title and number, short date and a
 * party line, then one fixed-width row per line item, and finally a total. The static overload
 * holds the layout and is shared, since the truck-load formatter builds its text through it as
 * well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NBooks.Core.Models.Formatters
{
    public class DefaultInvoiceFormatter : IInvoiceFormatter
    {
        public string Format(Invoice invoice)
        {
            return Format("Invoice", invoice.Number, invoice.Date, "Customer: " + invoice.Customer, invoice.Items);
        }

        internal static string Format(string title, string number, DateTime date, string party, IList<InvoiceItem> items)
        {
            StringBuilder text = new StringBuilder();
            // When no company has been loaded, the first line is left blank so the call does not
            // fail.
            text.AppendLine(CompanySingleton.Instance == null ? "" : CompanySingleton.Instance.Name);
            text.AppendLine(title + " No. " + number);
            text.AppendLine("Date: " + date.ToShortDateString());
            text.AppendLine(party);
            text.AppendLine();
            // Each row puts the item left-aligned in 30 characters, then quantity, price and
            // amount right-aligned in 10, 12 and 12 with two decimals; e.g. 2 at 1.50 prints 2.00,
            // 1.50 and 3.00.
            foreach (InvoiceItem item in items)
                text.AppendLine(string.Format("{0,-30} {1,10:N2} {2,12:N2} {3,12:N2}", item.Item, item.Quantity, item.Price, item.Amount));
            text.AppendLine();
            // The 36-wide total column ends exactly where the amount column ends, since
            // 10+1+12+1+12 = 36; with no items the sum is 0 and the total prints as 0.00.
            text.AppendLine(string.Format("{0,-30} {1,36:N2}", "Total", items.Sum(i => i.Amount)));
            return text.ToString();
        }
    }
}
