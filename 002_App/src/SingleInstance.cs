using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>
    /// Keeps one instance of the program per user: the first instance holds a lock file and
    /// listens on a loopback port named in it; a later instance hands its arguments to the first
    /// one through that port and learns from First that it must close.
    /// </summary>
    public class SingleInstance
    {
        private readonly ISingleInstanceForm form;
        private FileStream lockFile;
        private TcpListener listener;

        public bool First { get; private set; }

        public SingleInstance(ISingleInstanceForm form, string[] args)
        {
            this.form = form;
            string path = Path.Combine(Path.GetTempPath(), Application.ProductName + "-" + Environment.UserName + ".instance");
            try
            {
                // The sharing mode keeps out a second opening in this process (and on Windows in
                // any), the lock on a byte past the port text one in another process under Mono.
                lockFile = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
                lockFile.Lock(64, 1);
                First = true;
            }
            catch (IOException)
            {
                if (lockFile != null)
                {
                    lockFile.Dispose();
                    lockFile = null;
                }
                First = false;
                SendToFirst(path, args);
                return;
            }
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            byte[] port = Encoding.UTF8.GetBytes(((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            lockFile.SetLength(0);
            lockFile.Write(port, 0, port.Length);
            lockFile.Flush();
            new Thread(Listen) { IsBackground = true }.Start();
            if (form is Form)
            {
                ((Form)form).FormClosed += delegate { Release(); };
            }
        }

        private static void SendToFirst(string path, string[] args)
        {
            try
            {
                int port;
                using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader reader = new StreamReader(stream))
                {
                    port = int.Parse(reader.ReadToEnd());
                }
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    using (StreamWriter writer = new StreamWriter(client.GetStream(), Encoding.UTF8))
                    {
                        writer.Write(string.Join("\n", args));
                    }
                }
            }
            catch (Exception)
            {
                // The first instance is closing or gone: this launch's files are not passed on.
            }
        }

        private void Listen()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                    {
                        string text = reader.ReadToEnd();
                        form.SecondInstanceStarted(text.Length == 0 ? new string[0] : text.Split('\n'));
                    }
                }
            }
            catch (Exception)
            {
                // The listener was stopped when the first instance closed.
            }
        }

        private void Release()
        {
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            if (lockFile != null)
            {
                lockFile.Dispose();
                lockFile = null;
            }
        }
    }
}
