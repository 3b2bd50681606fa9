// Stand-in for the WeOnlyDo FtpDLX component, which can't be had; the work is handed on to
// FluentFTP. The program imports the namespace WeOnlyDo.Client.FTP without using a type from it;
// this empty class only makes the namespace exist.
namespace WeOnlyDo.Client.FTP
{
    internal static class NamespaceMarker
    {
    }
}
