// Part of the device stand-in (stands in for the CAN bus behind an interface unit): hands each frame
// to the simulated devices it is addressed to and collects their replies.
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace DeviceSimulator
{
    /// <summary>
    /// The simulated devices behind one interface.
    /// </summary>
    public class Bus
    {
        /// <summary>The devices.</summary>
        public readonly List<SimDevice> Devices = new List<SimDevice>();
        /// <summary>Destination number meaning "every device".</summary>
        public int BroadcastId = 0x3FF;
        /// <summary>Print every frame.</summary>
        public bool Verbose;
        /// <summary>The TCP connections open to the interface, with the address at their far end.</summary>
        public readonly Dictionary<TcpClient, System.Net.IPAddress> Connections = new Dictionary<TcpClient, System.Net.IPAddress>();

        /// <summary>
        /// Ends every open TCP connection, as the interface's reset does.
        /// </summary>
        public void DropConnections()
        {
            lock (Connections)
                foreach (TcpClient client in Connections.Keys)
                {
                    try
                    {
                        client.Client.Shutdown(SocketShutdown.Both);
                    }
                    catch (ObjectDisposedException)
                    {
                        // its serving ended at the same time
                    }
                }
        }

        /// <summary>
        /// Answers one received frame; thread-safe.
        /// </summary>
        public List<Frame> Handle(Frame request, string via)
        {
            List<Frame> replies = new List<Frame>();
            lock (this)
            {
                if ((request.Link & Frame.REPLY) != 0)
                    return replies;
                bool broadcast = (request.Flags & Frame.FLAG_BROADCAST) != 0 || request.Destination == BroadcastId;
                foreach (SimDevice device in Devices)
                {
                    try
                    {
                        if (broadcast)
                        {
                            // the interface unit itself does not answer the searches on its bus
                            if (device.OtherNumbers.Count == 0)
                                replies.AddRange(device.Handle(request, device.Number));
                        }
                        else if (device.Answers(request.Destination))
                            replies.AddRange(device.Handle(request, request.Destination));
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(device.ClassName + " " + request + ": " + ex.Message);
                    }
                }
                if (Verbose)
                {
                    Console.WriteLine(via + " < " + request);
                    foreach (Frame reply in replies)
                        Console.WriteLine(via + " > " + reply);
                }
            }
            return replies;
        }
    }
}
