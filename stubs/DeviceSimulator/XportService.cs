// Part of the device stand-in (stands in for the Lantronix XPort inside an SNI): its UDP 30718 setup
// record protocol (discovery, configuration), its web pages deviceinfo.xml and reset.xml, and its reset.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceSimulator
{
    /// <summary>
    /// The XPort's own services next to the frame port.
    /// </summary>
    public class XportService
    {
        /// <summary>The SNI this XPort belongs to.</summary>
        public SimDevice Sni;
        /// <summary>The bus whose TCP connections the XPort carries.</summary>
        public Bus Bus;
        /// <summary>The frame TCP port reported in deviceinfo.xml.</summary>
        public int TcpPort;
        /// <summary>Address the XPort reports and listens on.</summary>
        public IPAddress Address = IPAddress.Loopback;
        /// <summary>MAC address.</summary>
        public byte[] Mac = { 0x00, 0x20, 0x4A, 0x00, 0x00, 0x01 };
        /// <summary>Setup records 0..15 (record 0: ip 0-3, subnet bits 6, gateway 12-15; record 3: dns 88-91).</summary>
        private readonly byte[][] records = new byte[16][];

        public XportService()
        {
            for (int i = 0; i < records.Length; i++)
                records[i] = new byte[126];
        }

        /// <summary>
        /// Answers the setup record protocol on UDP (request: 0, 1, 0, command [, record]; answer: 0, 0, 0, answer command, data).
        /// </summary>
        public void StartDiscovery(IPAddress bind, int port)
        {
            byte[] ip = Address.GetAddressBytes();
            Array.Copy(ip, 0, records[0], 0, 4);
            records[0][6] = 8;
            UdpClient udp = new UdpClient(new IPEndPoint(bind, port));
            udp.EnableBroadcast = true;
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = udp.Receive(ref from);
                    if (request.Length < 4)
                        continue;
                    byte[] answer = Answer(request);
                    if (answer != null)
                        udp.Send(answer, answer.Length, from);
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private byte[] Answer(byte[] request)
        {
            int cmd = request[3];
            byte[] data;
            lock (records)
            {
                if (cmd == 0xF6)            // QUERY_FIRMWARE_VERSION: 26 bytes, MAC at 20
                {
                    data = new byte[26];
                    Encoding.ASCII.GetBytes("V6.8").CopyTo(data, 0);
                    Mac.CopyTo(data, 20);
                }
                else if (cmd == 0xF8)       // QUERY_CONFIGURATION: setup record 0
                    data = Sub(records[0], 120);
                else if (cmd >= 0xE0 && cmd <= 0xEF)    // GET_SETUPRECORD_n
                    data = Sub(records[cmd - 0xE0], cmd == 0xE0 ? 120 : 126);
                else if (cmd >= 0xC0 && cmd <= 0xCF)    // SET_SETUPRECORD_n: store, bare acknowledgement
                {
                    Array.Copy(request, 4, records[cmd - 0xC0], 0, Math.Min(request.Length - 4, 126));
                    return new byte[] { 0, 0, 0, (byte)(cmd - 0x10) };
                }
                else if (cmd == 0xFA)       // SET_CONFIGURATION
                {
                    Array.Copy(request, 4, records[0], 0, Math.Min(request.Length - 4, 120));
                    return new byte[] { 0, 0, 0, 0xFB };
                }
                else
                    return null;
            }
            byte[] answer = new byte[data.Length + 4];
            answer[3] = (byte)(cmd + 1);
            if (cmd >= 0xE0 && cmd <= 0xEF)
                answer[3] = (byte)(cmd - 0x10);
            data.CopyTo(answer, 4);
            return answer;
        }

        private static byte[] Sub(byte[] b, int n)
        {
            byte[] r = new byte[n];
            Array.Copy(b, r, n);
            return r;
        }

        /// <summary>
        /// Serves GET /deviceinfo.xml and GET /reset.xml over HTTP on the given port.
        /// </summary>
        public void StartHttp(IPAddress bind, int port)
        {
            TcpListener listener = new TcpListener(bind, port);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        try
                        {
                            NetworkStream stream = client.GetStream();
                            byte[] buffer = new byte[4096];
                            int n = stream.Read(buffer, 0, buffer.Length);
                            string requestLine = Encoding.ASCII.GetString(buffer, 0, n).Split('\n')[0];
                            string body = null;
                            if (requestLine.Contains("/deviceinfo.xml"))
                                body = DeviceInfoXml();
                            else if (requestLine.Contains("/reset.xml"))
                            {
                                body = "<?xml version=\"1.0\"?>\r\n<reset>ok</reset>\r\n";
                                Reset();
                            }
                            byte[] content = Encoding.UTF8.GetBytes(body ?? "not found");
                            string head = (body != null ? "HTTP/1.0 200 OK" : "HTTP/1.0 404 Not Found") +
                                "\r\nContent-Type: text/xml\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n";
                            byte[] h = Encoding.ASCII.GetBytes(head);
                            stream.Write(h, 0, h.Length);
                            stream.Write(content, 0, content.Length);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("http: " + ex.Message);
                        }
                    }
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// The XPort's reset (reset.xml, link RESETXPORT): a moment after its answer, every TCP connection it carries ends.
        /// </summary>
        public void Reset()
        {
            ThreadPool.QueueUserWorkItem(state =>
            {
                Thread.Sleep(200);
                Bus.DropConnections();
            });
        }

        /// <summary>
        /// The device information page: the device behind the XPort and its TCP channels, each with the address
        /// connected to it (0.0.0.0: free).
        /// </summary>
        public string DeviceInfoXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\"?>\r\n<deviceinfo>\r\n");
            sb.AppendFormat("  <device_id>{0}</device_id>\r\n", Sni.DeviceId);
            sb.AppendFormat("  <device_nr>{0}</device_nr>\r\n", Sni.Number);
            sb.AppendFormat("  <name>{0}</name>\r\n", System.Security.SecurityElement.Escape(Sni.Name));
            sb.AppendFormat("  <serial>{0}</serial>\r\n", Sni.Serial);
            sb.AppendFormat("  <sw_version>{0}</sw_version>\r\n", Sni.Version);
            sb.Append("  <xport_version>6.8a</xport_version>\r\n");
            sb.Append("  <hw_version>1</hw_version>\r\n");
            sb.AppendFormat("  <tcp_port>{0}</tcp_port>\r\n", TcpPort);
            sb.AppendFormat("  <mac>{0}</mac>\r\n", BitConverter.ToString(Mac));
            List<IPAddress> connected;
            lock (Bus.Connections)
                connected = new List<IPAddress>(Bus.Connections.Values);
            for (int i = 0; i < Math.Max(2, connected.Count); i++)
                sb.AppendFormat("  <tcp_channel>\r\n    <type>1</type>\r\n    <connected_ip>{0}</connected_ip>\r\n  </tcp_channel>\r\n", i < connected.Count ? connected[i] : IPAddress.Any);
            sb.Append("</deviceinfo>\r\n");
            return sb.ToString();
        }
    }
}
