/*
 * Builds the "doc" folder path under the application base directory on every read: a base of /app/
 * gives /app/doc.
 */
using System;
using System.IO;

namespace NBooks.Core.Util
{
    public static class ApplicationUtility
    {
        public static string DocDirectory
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "doc"); }
        }
    }
}
