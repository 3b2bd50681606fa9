/*
 * Keeps one rolling in-memory error log shared by the whole program, and turns it into a report
 * file or an on-screen error. Every public Log method passes its arguments on to Log, which stamps
 * the time and formats the exception and each value through Describe. Log then appends the entry
 * under a lock on the list and echoes it to Trace. WriteErrorReport reads the list under the same
 * lock, after a header naming the product, the start time and the platform. ShowExceptionBox logs
 * first, then lets the ErrorOccurred handlers claim the error before it falls back to a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Collects the errors the program meets. Every catch block logs its exception together with
    /// the values it had at hand and rethrows; the log is kept in memory (the last MaxEntries
    /// entries) and written into the error report that goes with the error dialog.
    /// </summary>
    internal static class ErrorReporter
    {
        /// <summary>
        /// When the 201st entry arrives, the oldest is dropped, so the log always holds the most
        /// recent 200 at most.
        /// </summary>
        const int MaxEntries = 200;

        /// <summary>
        /// The list is also the lock object for every read and write of it.
        /// </summary>
        static readonly List<string> entries = new List<string>();
        /// <summary>
        /// Set when the class is first initialised and reset by Initialize; it is printed in the
        /// report header.
        /// </summary>
        static DateTime started = DateTime.Now;

        /// <summary>
        /// Raised by ShowExceptionBox. A handler that shows the error itself sets Handled, otherwise
        /// a plain message box is shown.
        /// </summary>
        public static event ErrorEventHandler ErrorOccurred;

        /// <summary>
        /// Starts a new log for this run of the program.
        /// </summary>
        public static void Initialize()
        {
            // Taken so that a Log call on another thread cannot add to the list while it is being
            // cleared.
            lock (entries)
            {
                entries.Clear();
                started = DateTime.Now;
            }
        }

        #region Log family: each logs the exception with the caller's values and returns
        /// <summary>
        /// All of these behave the same and differ only in name. If a caller passes null as the
        /// whole array, values is null and the entry gets no value columns.
        /// </summary>
        public static void LogActionError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogCallError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogContextError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogControlError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogDetailError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogDetailedError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogDisposeError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogEnumerationError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorArgs(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorDetails(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWith3(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWith5(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWith6(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWith9(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWithContext(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWithDetails(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWithLocals(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWithState(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogErrorWithValues(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogEventError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogEventErrorWithState(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogFourValueError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogHandlerError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogInputError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogItemError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogLoopError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogMethodError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogProjectError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogReadOnlyError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogSelectionError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogSevenValueError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogSixValueError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogStateError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogUiError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogUpdateError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogValueError(Exception exception, params object[] values) { Log(exception, values); }
        public static void LogValuesError(Exception exception, params object[] values) { Log(exception, values); }
        #endregion

        static void Log(Exception exception, object[] values)
        {
            StringBuilder entry = new StringBuilder();
            entry.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            entry.Append(" ");
            // A null exception is logged as a marker instead of throwing. The entry holds the full
            // type name and the message, but no stack trace.
            entry.Append(exception == null ? "(no exception)" : exception.GetType().FullName + ": " + exception.Message);
            if (values != null)
            {
                // Each value becomes its own column; for example, the values 3 and null give " |
                // Int32 = 3 | null".
                foreach (object value in values)
                {
                    entry.Append(" | ");
                    entry.Append(Describe(value));
                }
            }
            lock (entries)
            {
                entries.Add(entry.ToString());
                // Each call adds exactly one entry, so removing one from the front keeps the count
                // at MaxEntries or below.
                if (entries.Count > MaxEntries)
                {
                    entries.RemoveAt(0);
                }
            }
            // Written outside the lock, so trace listeners never run while the list is held.
            Trace.WriteLine(entry.ToString());
        }

        /// <summary>
        /// A value whose ToString fails is shown by its type name alone.
        /// </summary>
        static string Describe(object value)
        {
            // Null gets a fixed marker, because GetType cannot be called on it.
            if (value == null)
            {
                return "null";
            }
            try
            {
                // Uses the short type name, unlike the full name used for exceptions; for example,
                // the string "abc" gives "String = abc".
                return value.GetType().Name + " = " + value.ToString();
            }
            catch (Exception)
            {
                return value.GetType().Name;
            }
        }

        /// <summary>
        /// Writes the exception (if any) and the log of this run into fileName. When the file cannot
        /// be written, no report exists afterwards; the caller checks for the file.
        /// </summary>
        public static void WriteErrorReport(Exception exception, string fileName)
        {
            StringBuilder report = new StringBuilder();
            // Header first: product name and version, when this run started, and the OS and
            // runtime versions, then a blank line.
            report.AppendLine("Application: " + Application.ProductName + " " + Application.ProductVersion);
            report.AppendLine("Started: " + started.ToString("yyyy-MM-dd HH:mm:ss"));
            report.AppendLine("OS: " + Environment.OSVersion + ", CLR " + Environment.Version);
            report.AppendLine();
            if (exception != null)
            {
                // Exception.ToString adds the inner exceptions and the stack trace, which the
                // one-line log entries leave out.
                report.AppendLine(exception.ToString());
                report.AppendLine();
            }
            // Read under the lock so that a concurrent Log cannot change the list during
            // enumeration, which would throw.
            lock (entries)
            {
                // Entries come out oldest first, since Log appends at the end and trims from the
                // front.
                foreach (string entry in entries)
                {
                    report.AppendLine(entry);
                }
            }
            // Only IO and access failures are swallowed here; other exceptions, such as those for
            // a null or malformed file name, still reach the caller.
            try
            {
                // Replaces any existing file of that name; Encoding.UTF8 writes a byte order mark
                // first.
                File.WriteAllText(fileName, report.ToString(), Encoding.UTF8);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        /// <summary>
        /// Logs the exception and hands it to the ErrorOccurred handlers; if none of them handles
        /// it, its message is shown in a message box.
        /// </summary>
        public static void ShowExceptionBox(Exception exception, params object[] values)
        {
            // Logged before the handlers run, so the entry is already in the log if a handler
            // writes a report.
            Log(exception, values);
            // This one args object goes to every subscriber, so any of them that sets Handled
            // stops the message box.
            ErrorEventArgs args = new ErrorEventArgs(exception);
            // Copied to a local so that a handler unsubscribing on another thread between the
            // check and the call cannot make it null.
            ErrorEventHandler handler = ErrorOccurred;
            if (handler != null)
            {
                // The sender is null because the class is static.
                handler(null, args);
            }
            if (!args.Handled)
            {
                // Shows only the message, not the logged values or the stack trace; exception must
                // not be null here, since its Message is read.
                MessageBox.Show(exception.Message, AppResources.strAnErrorOccured, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
