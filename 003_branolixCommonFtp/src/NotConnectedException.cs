using System;

namespace branolix.Common.Ftp
{
	/// <summary>
	/// Exception that is raised if not connected to FTP server and then FTP command is sent.
	/// </summary>
    public class NotConnectedException : System. Exception
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Message.</param>
		public NotConnectedException(string message) : base(message)
		{
		}
	}
}
