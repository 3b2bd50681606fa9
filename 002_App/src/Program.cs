/*
 * Starts a Windows Forms application and sends its errors down one reporting path. Main sets up
 * the error reporter and startup tasks, subscribes three handlers, then runs MainForm with the
 * command-line arguments. Each handler passes the exception to MainForm.ReportError with a message
 * from ResourceStrings, and any failure while reporting is logged and rethrown. The classes after
 * Program are data holders with public fields.
 */
namespace App
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and common dialogs.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                ErrorReporter.Initialize();
                StartupTasks.Run();
                // Handlers are attached before Application.Run so that exceptions raised inside
                // the message loop reach them.
                Application.ThreadException += new ThreadExceptionEventHandler(Program.Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program.Application_UnhandledException);
                ErrorReporter.ErrorOccurred += new ErrorEventHandler(Program.ErrorReporter_ErrorOccurred);

                Application.EnableVisualStyles();
                // This must run before the first window is created, or it throws
                // InvalidOperationException.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm(args));
            }
            catch (Exception exception)
            {
                ErrorReporter.LogError(exception, args);
                // The bare throw keeps the original stack trace, so a failure here still ends the
                // process after it is logged.
                throw;
            }
        }

        private static void ErrorReporter_ErrorOccurred(object sender, ErrorEventArgs e)
        {
            try
            {
                MainForm.ReportError(ResourceStrings.ReadPackedString(40003), (Exception)e.Exception);
                // The error counts as handled only once ReportError has returned without throwing.
                e.Handled = true;
            }
            catch (Exception exception)
            {
                ErrorReporter.LogDisposeError(exception, sender, e);
                throw;
            }
        }

        private static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs eventArgs)
        {
            try
            {
                // ExceptionObject need not be an Exception, and in that case the cast yields null,
                // which is what gets reported.
                MainForm.ReportError(ResourceStrings.ReadPackedString(40042), eventArgs.ExceptionObject as Exception);
            }
            catch (Exception exception)
            {
                ErrorReporter.LogDisposeError(exception, sender, eventArgs);
                throw;
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs eventArgs)
        {
            try
            {
                MainForm.ReportError(ResourceStrings.ReadPackedString(40105), eventArgs.Exception);
            }
            catch (Exception exception)
            {
                ErrorReporter.LogDisposeError(exception, sender, eventArgs);
                throw;
            }
        }
    }

    public class ItemRecord
    {
        public string Name;
        public string Title;
        public bool IsActive;
        public string Description;
        public ItemRecord() { }
    }

    public class NamedItem
    {
        public string Name;
        public NamedItem() { }
    }

    public class TitledItem
    {
        public string Name;
        public string Description;
        public TitledItem() { }
    }

    public class DetailedItem
    {
        public string Name;
        public string Title;
        public string Description;
        public DetailedItem() { }
    }

    public class KeyValuePair
    {
        public string Key;
        public string Value;
        public KeyValuePair() { }
    }

    public class LabeledData
    {
        public string Label;
        public TreeNodeTooltipProvider Data;
        /// <summary>
        /// Both fields are set here, when the object is built.
        /// </summary>
        public LabeledData(string label, TreeNodeTooltipProvider data)
        {
            this.Label = label;
            this.Data = data;
        }
    }
}
