/*
 * Declares the handler signature for events carrying RemoteFileSelectionChangedEventArgs.
 */
namespace branolix.Common.Ftp
{
    public delegate void RemoteFileSelectionChangedEventHandler(object sender, RemoteFileSelectionChangedEventArgs e);
}
