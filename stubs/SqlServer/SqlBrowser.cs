// Part of the SQL Server stand-in (stands in for the SQL Server Browser service): answers the
// instance-name request on UDP (SSRP, port 1434) with the stand-in's TCP port, so "server\instance" works.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// The SQL Server Browser answer for one instance.
    /// </summary>
    public static class SqlBrowser
    {
        /// <summary>
        /// Answers CLNT_UCAST_INST (0x04 + instance name) and CLNT_UCAST_EX (0x03) on address:port with the instance and its TCP port.
        /// </summary>
        public static void Start(IPAddress address, int port, string instance, int tcpPort)
        {
            UdpClient udp = new UdpClient(new IPEndPoint(address, port));
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = udp.Receive(ref from);
                    if (request.Length < 1 || (request[0] != 0x04 && request[0] != 0x03 && request[0] != 0x02))
                        continue;
                    if (request[0] == 0x04 && !string.Equals(Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0'), instance, StringComparison.OrdinalIgnoreCase))
                        continue;
                    byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;" + instance + ";IsClustered;No;Version;15.0.2000.5;tcp;" + tcpPort + ";;");
                    byte[] answer = new byte[text.Length + 3];
                    answer[0] = 0x05;
                    answer[1] = (byte)text.Length;
                    answer[2] = (byte)(text.Length >> 8);
                    text.CopyTo(answer, 3);
                    udp.Send(answer, answer.Length, from);
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
