using System;

namespace branolix.Common.Ftp
{
	/// <summary>
	/// Exception that is raised if exception during upload or download occurs.
	/// </summary>
    public class UploadDownloadException : Exception
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message">Message.</param>
		public UploadDownloadException(string message) : base(message)
		{
		}
	}
}
