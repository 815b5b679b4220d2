using System;
using System.Net.Sockets;

namespace TelriTor.Communication.Connections.RealConnections
{
    /// <summary>
    /// The TCP link behind a TCPConnection; its name is "ip" or "ip:port" (port 8080 when none).
    /// </summary>
    public class RealTcpConnection : RealByteConnection
    {
        /// <summary>
        /// The logical connection this link serves.
        /// </summary>
        public static new Type ReflectedType { get { return typeof(TCPConnection); } }

        private readonly string host;
        private TcpClient client = null;

        /// <summary>
        /// The port connected to; a change takes effect at the next connect.
        /// </summary>
        public int Port { get; set; } = 8080;

        /// <summary>
        /// A link to "ip" or "ip:port".
        /// </summary>
        public RealTcpConnection(string name) : base(name)
        {
            int colon = name.IndexOf(':');
            host = colon < 0 ? name : name.Substring(0, colon);
            if (colon >= 0)
                Port = int.Parse(name.Substring(colon + 1));
        }

        protected override bool open()
        {
            client = new TcpClient();
            IAsyncResult ar = client.BeginConnect(host, Port, null, null);
            if (!ar.AsyncWaitHandle.WaitOne(2000))
                return false;
            client.EndConnect(ar);
            client.NoDelay = true;
            return true;
        }

        protected override void close()
        {
            TcpClient c = client;
            client = null;
            if (c != null)
                c.Close();
        }

        protected override void write(byte[] bytes)
        {
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        protected override int read(byte[] buffer)
        {
            TcpClient c = client;
            if (c == null)
                return -1;
            if (!c.Client.Poll(0, SelectMode.SelectRead))
                return 0;
            int n = c.Client.Receive(buffer);
            return n == 0 ? -1 : n;
        }
    }
}
