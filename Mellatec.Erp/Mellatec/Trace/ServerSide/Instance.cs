using System;
using Mellatec.Framework.Trace;

namespace Mellatec.Trace.ServerSide
{
    /// <summary>
    /// The server-side log. Each line goes to System.Diagnostics.Trace, so the program's
    /// configuration (system.diagnostics listeners, e.g. a TextWriterTraceListener on a file)
    /// decides where it is written.
    /// </summary>
    public static class Instance
    {
        /// <summary>
        /// Logs an operation; page_id and unique_id name the page and the record it touched.
        /// </summary>
        public static void Info(string message, object detail = null, Guid page_id = default(Guid), Guid unique_id = default(Guid), CRUD crud = CRUD.Other, Level level = Level.Info)
        {
            string line = Format("INFO", message, detail);
            if (page_id != Guid.Empty || unique_id != Guid.Empty || crud != CRUD.Other || level != Level.Info)
            {
                line += " | page=" + page_id + " record=" + unique_id + " crud=" + crud + " level=" + level;
            }
            System.Diagnostics.Trace.TraceInformation(line);
        }

        /// <summary>
        /// The same, with the page and the record named as 027's AbroadCollectBoxEdit names them.
        /// </summary>
        public static void Info(string message, Guid pageId, Guid messageId, CRUD crud, Level level)
        {
            Info(message, null, pageId, messageId, crud, level);
        }

        public static void Warn(string message, object detail = null)
        {
            System.Diagnostics.Trace.TraceWarning(Format("WARN", message, detail));
        }

        public static void Error(string message, object detail = null)
        {
            System.Diagnostics.Trace.TraceError(Format("ERROR", message, detail));
        }

        public static void Fatal(string message, object detail = null)
        {
            System.Diagnostics.Trace.TraceError(Format("FATAL", message, detail));
        }

        public static void Debug(string message)
        {
            System.Diagnostics.Trace.WriteLine(Format("DEBUG", message, null));
        }

        private static string Format(string level, string message, object detail)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + message;
            if (detail != null)
            {
                line += " | " + detail;
            }
            return line;
        }
    }
}
