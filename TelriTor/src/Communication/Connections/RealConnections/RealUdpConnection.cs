using System;
using System.Net;

namespace TelriTor.Communication.Connections.RealConnections
{
    /// <summary>
    /// The UDP link behind a UdpConnection, one frame a datagram; its name is "udp:ip:port".
    /// </summary>
    public class RealUdpConnection : RealByteConnection
    {
        /// <summary>
        /// The logical connection this link serves.
        /// </summary>
        public static new Type ReflectedType { get { return typeof(UdpConnection); } }

        private readonly string host;
        private readonly int port;
        private GarrevexUdpClient client = null;

        /// <summary>
        /// A link to the address and port in the name.
        /// </summary>
        public RealUdpConnection(string name) : base(name)
        {
            string[] parts = name.Split(':');
            host = parts[1];
            port = int.Parse(parts[2]);
        }

        protected override bool open()
        {
            client = new GarrevexUdpClient();
            client.Connect(host, port);
            return true;
        }

        protected override void close()
        {
            GarrevexUdpClient c = client;
            client = null;
            if (c != null)
                c.Close();
        }

        protected override void write(byte[] bytes)
        {
            client.Send(bytes, bytes.Length);
        }

        protected override int read(byte[] buffer)
        {
            GarrevexUdpClient c = client;
            if (c == null)
                return -1;
            if (c.Available == 0)
                return 0;
            IPEndPoint from = null;
            byte[] datagram = c.Receive(ref from);
            int n = Math.Min(datagram.Length, buffer.Length);
            Array.Copy(datagram, buffer, n);
            return n;
        }
    }
}
