/*
 * Answers every request with the fixed RSS document, on a loopback port found free by briefly
 * binding a TcpListener to port 0. Url names feed.xml, but any path under the prefix gets the same
 * reply. Serve re-arms the listener before writing, so the next request can be accepted in the
 * meantime. After Dispose closes the listener, the pending callback throws, and that exception is
 * swallowed.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Tests.App4
{
    /// <summary>Serves one feed over HTTP on 127.0.0.1 and a free port.</summary>
    public sealed class FeedServer : IDisposable
    {
        /// <summary>
        /// Tests look for the channel title "Served News"; FeedTests turns it into "Local News" for
        /// its on-disk copy.
        /// </summary>
        public const string Rss = "<?xml version=\"1.0\"?><rss version=\"2.0\"><channel><title>Served News</title>"
            + "<link>http://127.0.0.1/</link><description>d</description><item><title>One</title></item></channel></rss>";
        readonly HttpListener listener = new HttpListener();
        public readonly string Url;

        public FeedServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Url = "http://127.0.0.1:" + port + "/feed.xml";
            listener.BeginGetContext(Serve, null);
        }

        void Serve(IAsyncResult result)
        {
            try
            {
                HttpListenerContext context = listener.EndGetContext(result);
                listener.BeginGetContext(Serve, null);
                byte[] body = Encoding.UTF8.GetBytes(Rss);
                context.Response.ContentType = "application/rss+xml";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
            catch (Exception)
            {
                // stopped
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
