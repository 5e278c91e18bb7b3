/*
 * Invoice service that adds lookup by customer and optional printing on top of the generic
 * service; printing runs the invoice through the formatter and sends the result to the printer.
 */
using System.Collections.Generic;
using NBooks.Core.Dao;
using NBooks.Core.Models;
using NBooks.Core.Models.Formatters;
using NBooks.Core.Services;
using NBooks.Core.Util;

namespace NBooks.Services
{
    public class InvoiceService : Service<Invoice>, IInvoiceService
    {
        /// <summary>
        /// Kept with its invoice-specific type for FindByCustomer, while the base holds the same
        /// object as a generic dao.
        /// </summary>
        private IInvoiceDao invoiceDao;
        private IPrinter printer;
        private IInvoiceFormatter formatter;

        /// <summary>
        /// Without a printer and formatter, Print does nothing.
        /// </summary>
        public InvoiceService(IInvoiceDao dao) : this(dao, null, null)
        {
        }

        public InvoiceService(IInvoiceDao dao, IPrinter printer, IInvoiceFormatter formatter) : base(dao)
        {
            this.invoiceDao = dao;
            this.printer = printer;
            this.formatter = formatter;
        }

        public IList<Invoice> FindByCustomer(Customer customer)
        {
            return invoiceDao.FindByCustomer(customer);
        }

        /// <summary>
        /// Skipped silently when no printer was given.
        /// </summary>
        public void Print(Invoice invoice)
        {
            if (printer != null)
                printer.Print(formatter.Format(invoice));
        }
    }
}
