/*
 * A UdpClient whose socket, in either constructor, may send to broadcast addresses and bypasses
 * routing, reaching only directly attached networks.
 */
using System.Net.Sockets;
using System.Net;

namespace TelriTor.Communication
{
    public class GarrevexUdpClient : UdpClient
    {
        public GarrevexUdpClient()
            : base()
        {
            Socket sock = this.Client;
            sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
			sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, true);
        }

        public GarrevexUdpClient(IPEndPoint ipEndPoint)
            : base(ipEndPoint)
        {
            // The base constructor binds to the endpoint first, so these options apply to an
            // already bound socket.
            Socket sock = this.Client;
            sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, true);
			sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontRoute, true);
        }
    }
}
