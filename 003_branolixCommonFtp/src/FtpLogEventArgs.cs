using System;
using System.Runtime.Remoting.Messaging;
using WeOnlyDo.Client;

namespace branolix.Common.Ftp
{
	/// <summary>
	/// Event data for a log entry written during an FTP operation.
	/// </summary>
    public class FtpLogEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, so the entry never changes after the event is raised.
        /// </summary>
        private string fLogEntry;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="logEntry">Log entry.</param>
		public FtpLogEventArgs(string logEntry)
		{
            this.fLogEntry = logEntry;
		}

		/// <summary>
		/// Creates the event data for a log entry.
		/// </summary>
		/// <param name="logEntry">Log entry.</param>
		public static FtpLogEventArgs SetLog(string logEntry)
		{
			return new FtpLogEventArgs(logEntry);
		}

		/// <summary>
		/// Log message.
		/// </summary>
		public string LogEntry
		{
			get { return this.fLogEntry; }
		}
	}
}
