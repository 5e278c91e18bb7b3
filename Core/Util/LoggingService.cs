/*
 * Passes error messages to Trace.TraceError, which writes them to the configured trace listeners.
 */
using System.Diagnostics;

namespace NBooks.Core.Util
{
    public static class LoggingService
    {
        public static void Error(string message)
        {
            Trace.TraceError(message);
        }
    }
}
