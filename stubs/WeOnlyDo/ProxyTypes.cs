// Stand-in for the WeOnlyDo FtpDLX component (WeOnlyDo.Net.Sockets), which can't be had; the work
// is handed on to FluentFTP, which connects through these proxies.
namespace WeOnlyDo.Net.Sockets
{
    public enum ProxyTypes
    {
        None,
        Socks4,
        Socks5,
        HttpConnect
    }
}
