/*
 * Declares the handler signature for log events that carry FtpLogEventArgs.
 */
namespace branolix.Common.Ftp
{
    public delegate void FtpLogEventHandler(object sender, FtpLogEventArgs e);
}
