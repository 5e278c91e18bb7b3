/*
 * Contracts for turning an invoice, or a truck load, into text.
 */
namespace NBooks.Core.Models.Formatters
{
    public interface IInvoiceFormatter
    {
        string Format(Invoice invoice);
    }

    public interface ITruckLoadFormatter
    {
        string Format(TruckLoad load);
    }
}
