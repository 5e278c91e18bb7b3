/*
 * Exposes stored truck loads through the base service, and prints a load as text formatted by the
 * given formatter. Built with the one-argument constructor, it has no printer and printing does
 * nothing.
 */
using NBooks.Core.Dao;
using NBooks.Core.Models;
using NBooks.Core.Models.Formatters;
using NBooks.Core.Services;
using NBooks.Core.Util;

namespace NBooks.Services
{
    public class TruckLoadService : Service<TruckLoad>, ITruckLoadService
    {
        private IPrinter printer;
        private ITruckLoadFormatter formatter;

        public TruckLoadService(ITruckLoadDao dao) : this(dao, null, null)
        {
        }

        public TruckLoadService(ITruckLoadDao dao, IPrinter printer, ITruckLoadFormatter formatter) : base(dao)
        {
            this.printer = printer;
            this.formatter = formatter;
        }

        public void Print(TruckLoad load)
        {
            // A missing printer turns Print into a no-op, so loads can be saved and listed without
            // any print setup.
            if (printer != null)
                printer.Print(formatter.Format(load));
        }
    }
}
