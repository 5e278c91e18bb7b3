/*
 * Contract for printing a string; DefaultPrinter implements it.
 */
namespace NBooks.Core.Util
{
    public interface IPrinter
    {
        void Print(string text);
    }
}
