/*
 * Finds devices on the network by UDP and fills one info object per device. A background thread
 * sends a search frame to the broadcast address or to each address of a range, and collects
 * replies for two seconds, keyed by sender address and device number. Then it asks each device
 * found, over the same socket, for its version, name and MAC. Each step goes to the callback with
 * a copy of the list found so far. A static stop flag, shared by every search, cuts short the
 * sending, the waiting and the asking: BeginSearch clears it and StopSearch sets it.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TelriTor.Communication;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using log4net;

namespace TelriTor.Devices
{
    /// <summary>
    /// A device found by the network search: the device search broadcast over UDP (port 8080)
    /// that every network device answers with its serial number and type id, followed by its
    /// version, name and MAC asked of each device found.
    /// </summary>
    public class GarrevexNetworkDeviceInfo
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GarrevexNetworkDeviceInfo));
        /// <summary>
        /// Volatile, so the search thread sees a write made by StopSearch on another thread; being
        /// static, one call stops every running search.
        /// </summary>
        private static volatile bool stop;

        /// <summary>
        /// UDP (and TCP) port of the network devices.
        /// </summary>
        public const int PORT = 8080;

        /// <summary>
        /// Steps of the search.
        /// </summary>
        public enum enmSearchState
        {
            IDLE, START, CONNECT, SEARCHING, SEND_SEARCH_DEVICE, GET_SEARCH_DEVICE, SEND_VERSIONINFO, GET_VERSIONINFO,
            SEND_GETNAMES, GET_GETNAMES, DISCONNECT, DONE, CANCELED, ERROR
        }

        /// <summary>
        /// Handler of the search's progress: the devices found so far and the step.
        /// </summary>
        public delegate void SearchCallback(List<GarrevexNetworkDeviceInfo> infos, enmSearchState state);

        /// <summary>Type id.</summary>
        public int DeviceId { get; set; }
        /// <summary>Device number.</summary>
        public int DeviceNr { get; set; }
        /// <summary>Serial number; -1 while unknown.</summary>
        public int SerialNr { get; set; }
        /// <summary>Name; "" while unknown.</summary>
        public string Name { get; set; }
        /// <summary>Software version; null while unknown.</summary>
        public SoftwareVersion SoftwareVersion { get; set; }
        /// <summary>Address it answered from.</summary>
        public string IpAddress { get; set; }
        /// <summary>MAC address; "" while unknown.</summary>
        public string MacAddress { get; set; }
        /// <summary>Port it is reached on.</summary>
        public int Port { get; set; }

        public GarrevexNetworkDeviceInfo()
        {
            // These values mean "unknown"; completeInfo replaces them only when the device answers
            // with the matching data.
            SerialNr = -1;
            Name = "";
            MacAddress = "";
            Port = PORT;
        }

        /// <summary>
        /// Searches the local networks (broadcast) on a thread.
        /// </summary>
        public static void BeginSearch(SearchCallback callback)
        {
            BeginSearch(null, null, callback);
        }

        /// <summary>
        /// Searches the addresses from..to (last part counted up) on a thread; both null searches
        /// the local networks.
        /// </summary>
        public static void BeginSearch(IPAddress from, IPAddress to, SearchCallback callback)
        {
            // Clearing the flag here means a StopSearch made before this call has no effect on the
            // new search.
            stop = false;
            ThreadManager.Start(delegate { search(from, to, callback); }, "GarrevexNetworkDeviceInfo.Search");
        }

        /// <summary>
        /// Ends a running search (CANCELED).
        /// </summary>
        public static void StopSearch()
        {
            stop = true;
        }

        private static void search(IPAddress from, IPAddress to, SearchCallback callback)
        {
            List<GarrevexNetworkDeviceInfo> infos = new List<GarrevexNetworkDeviceInfo>();
            // The callback gets a fresh copy of infos each time, so it can keep or change its list
            // while the search thread goes on adding.
            Action<enmSearchState> report = state =>
            {
                if (callback != null)
                    callback(new List<GarrevexNetworkDeviceInfo>(infos), state);
            };
            report(enmSearchState.START);
            try
            {
                // Port 0 lets the system pick a free local port; replies come back to it, and the
                // same socket is used for every later question.
                using (UdpClient udp = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
                {
                    udp.EnableBroadcast = true;
                    List<IPEndPoint> targets = new List<IPEndPoint>();
                    if (from == null || to == null)
                        targets.Add(new IPEndPoint(IPAddress.Broadcast, PORT));
                    else
                    {
                        byte[] a = from.GetAddressBytes();
                        byte[] b = to.GetAddressBytes();
                        for (int last = a[3]; last <= b[3]; last++)
                            targets.Add(new IPEndPoint(new IPAddress(new byte[] { a[0], a[1], a[2], (byte)last }), PORT));
                    }

                    report(enmSearchState.SEARCHING);
                    foreach (IPEndPoint target in targets)
                    {
                        if (stop)
                            break;
                        send(udp, target, new GarrevexMessage((int)enmLinkNumber.SEARCH_DEVICE));
                    }
                    // The listening window opens after the last send and lasts two seconds,
                    // polling every 100 ms.
                    DateTime end = DateTime.Now.AddSeconds(2);
                    while (DateTime.Now < end && !stop)
                    {
                        foreach (KeyValuePair<IPEndPoint, GarrevexMessage> r in receive(udp, 100))
                        {
                            GarrevexMessage m = r.Value;
                            // The top bit of the link is masked off before comparing. Data needs
                            // at least 5 bytes: 3 for the serial number and 2 for the type id.
                            if ((m.Link & 0x7FFF) != (int)enmLinkNumber.SEARCH_DEVICE || m.Data == null || m.Data.Length < 5)
                                continue;
                            string ip = r.Key.Address.ToString();
                            // The same address and device number answering twice is kept once;
                            // several device numbers behind one address each get an entry.
                            if (infos.Exists(i => i.IpAddress == ip && i.DeviceNr == m.SourceNr))
                                continue;
                            infos.Add(new GarrevexNetworkDeviceInfo
                            {
                                IpAddress = ip,
                                DeviceNr = m.SourceNr,
                                SerialNr = m.Data[0] | (m.Data[1] << 8) | (m.Data[2] << 16),
                                DeviceId = m.Data[3] | (m.Data[4] << 8),
                            });
                            report(enmSearchState.SEARCHING);
                        }
                    }

                    // Devices are completed one after another, and each question can wait up to
                    // 500 ms, so this step grows with the number of devices found.
                    foreach (GarrevexNetworkDeviceInfo info in infos)
                    {
                        if (stop)
                            break;
                        info.completeInfo(udp);
                        report(enmSearchState.SEARCHING);
                    }
                }
                // Reports CANCELED whenever stop was set, even if every device had already been
                // completed.
                report(stop ? enmSearchState.CANCELED : enmSearchState.DONE);
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed socket or an address that does not parse in
                // completeInfo, ends the search with ERROR; the devices gathered so far still go
                // with it.
                log.Error("[GarrevexNetworkDeviceInfo] Search", ex);
                report(enmSearchState.ERROR);
            }
        }

        /// <summary>
        /// Asks the device for its version, name and MAC.
        /// </summary>
        private void completeInfo(UdpClient udp)
        {
            IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse(IpAddress), Port);
            // The device object only serves to know the type's links and to decode the replies
            // through ProcessMessage; the results are copied into this info.
            GarrevexDevice device = GarrevexDevice.CreateDevice(DeviceId);
            device.DeviceNr = DeviceNr;

            GarrevexMessage version = ask(udp, endPoint, GarrevexDevice.LINK_VERSIONINFO);
            if (version != null)
            {
                device.ProcessMessage(version);
                if (device.SoftwareVersionReceived)
                    SoftwareVersion = device.SoftwareVersion;
            }
            // The name is asked link by link in order, stopping at the first link without a reply;
            // Name is taken only if the device reports it complete.
            foreach (int link in device.GetLinkIds(device.LinkNameGetName))
            {
                GarrevexMessage part = ask(udp, endPoint, link);
                if (part == null)
                    break;
                device.ProcessMessage(part);
            }
            if (device.NameReceived)
                Name = device.Name;
            GarrevexNetworkDevice networkDevice = device as GarrevexNetworkDevice;
            // The MAC is asked only of network device types that define a MAC link; its first six
            // bytes are formatted by XportInfo.MACtoString.
            if (networkDevice != null && networkDevice.LinkMAC != 0)
            {
                GarrevexMessage mac = ask(udp, endPoint, networkDevice.LinkMAC);
                if (mac != null && mac.Data != null && mac.Data.Length >= 6)
                    MacAddress = XportInfo.MACtoString(new byte[] { mac.Data[0], mac.Data[1], mac.Data[2], mac.Data[3], mac.Data[4], mac.Data[5] });
            }
        }

        /// <summary>
        /// Sends a read of the link to the device and waits up to 500 ms for its reply.
        /// </summary>
        private GarrevexMessage ask(UdpClient udp, IPEndPoint endPoint, int link)
        {
            // A reply is accepted on its link and source number alone; the sender's address is not
            // compared, and other frames arriving meanwhile are dropped.
            send(udp, endPoint, new GarrevexMessage(DeviceNr, link));
            DateTime end = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < end && !stop)
            {
                foreach (KeyValuePair<IPEndPoint, GarrevexMessage> r in receive(udp, 50))
                {
                    GarrevexMessage m = r.Value;
                    if ((m.Link & 0x7FFF) == link && m.SourceNr == DeviceNr)
                    {
                        // The reply is turned into the plain link number and flagged as a reply
                        // before it goes to ProcessMessage.
                        m.Link &= 0x7FFF;
                        m.Reply = true;
                        return m;
                    }
                }
            }
            return null;
        }

        private static void send(UdpClient udp, IPEndPoint target, GarrevexMessage message)
        {
            byte[] frame = FrameDecoder.Encode(message);
            try
            {
                // A failed send is only logged, so the search goes on and that target simply gives
                // no reply.
                udp.Send(frame, frame.Length, target);
            }
            catch (SocketException ex)
            {
                log.Debug("[GarrevexNetworkDeviceInfo] Send to " + target + ": " + ex.Message);
            }
        }

        private static List<KeyValuePair<IPEndPoint, GarrevexMessage>> receive(UdpClient udp, int waitMs)
        {
            List<KeyValuePair<IPEndPoint, GarrevexMessage>> received = new List<KeyValuePair<IPEndPoint, GarrevexMessage>>();
            // Sleeps once, only when nothing is queued, then drains every queued datagram. Each
            // datagram is decoded on its own by a new FrameDecoder, and every message it yields is
            // tagged with its sender.
            if (udp.Available == 0)
                Thread.Sleep(waitMs);
            while (udp.Available > 0)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] datagram = udp.Receive(ref from);
                foreach (GarrevexMessage m in new FrameDecoder().Add(datagram, datagram.Length))
                    received.Add(new KeyValuePair<IPEndPoint, GarrevexMessage>(from, m));
            }
            return received;
        }

        public override string ToString()
        {
            return IpAddress + " nr " + DeviceNr + " id " + DeviceId;
        }
    }
}
