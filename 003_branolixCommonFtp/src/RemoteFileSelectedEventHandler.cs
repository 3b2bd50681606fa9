/*
 * Declares the handler signature for events carrying RemoteFileSelectedEventArgs.
 */
namespace branolix.Common.Ftp
{
    public delegate void RemoteFileSelectedEventHandler(object sender, RemoteFileSelectedEventArgs e);
}
