using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using TelriTor.Tools;
using TelriTor.Tools.Converters;

namespace TelriTor.Devices
{
    /// <summary>
    /// An XPort (the network part of an SNI) as it answers the discovery on UDP 30718: the address
    /// it answered from, its configured address, subnet, gateway and MAC. Also the address and MAC
    /// conversions the XPort code uses.
    /// </summary>
    public class XportInfo
    {
        /// <summary>
        /// UDP port of the XPort setup service.
        /// </summary>
        public const int SETUP_PORT = 30718;

        /// <summary>
        /// Handler of EventXportIpTried.
        /// </summary>
        public delegate void EventXportIpTriedDelegate(string ipAddress);

        /// <summary>
        /// Raised for every address asked during a range search.
        /// </summary>
        public static event EventXportIpTriedDelegate EventXportIpTried;

        /// <summary>
        /// Handler of the end of SearchAsync.
        /// </summary>
        public delegate void SearchAsyncCallback(SearchAsynResult result);

        /// <summary>
        /// Outcome of SearchAsync.
        /// </summary>
        public class SearchAsynResult
        {
            /// <summary>
            /// False when the search failed.
            /// </summary>
            public bool Success { get; set; }

            /// <summary>
            /// The XPorts that answered.
            /// </summary>
            public List<XportInfo> XportInfos { get; set; }
        }

        /// <summary>
        /// Address the XPort answered from (the one it uses).
        /// </summary>
        public string UsedIp;
        /// <summary>
        /// Address configured in the XPort (0.0.0.0 for automatic).
        /// </summary>
        public string ConfigIp;
        /// <summary>
        /// Subnet mask.
        /// </summary>
        public string Subnet;
        /// <summary>
        /// Gateway.
        /// </summary>
        public string Gateway;
        /// <summary>
        /// MAC address, e.g. "00-20-4A-90-3E-62".
        /// </summary>
        public string MacAddress;

        /// <summary>
        /// Every XPort that answers a broadcast on the local networks.
        /// </summary>
        public static List<XportInfo> Search()
        {
            return query(new IPEndPoint(IPAddress.Broadcast, SETUP_PORT));
        }

        /// <summary>
        /// The XPorts at the addresses from..to (last part counted up), asked one by one.
        /// </summary>
        public static List<XportInfo> Search(IPAddress from, IPAddress to)
        {
            List<XportInfo> infos = new List<XportInfo>();
            byte[] start = from.GetAddressBytes();
            byte[] end = to.GetAddressBytes();
            for (int last = start[3]; last <= end[3]; last++)
            {
                IPAddress ip = new IPAddress(new byte[] { start[0], start[1], start[2], (byte)last });
                EventXportIpTried?.Invoke(ip.ToString());
                infos.AddRange(query(new IPEndPoint(ip, SETUP_PORT)));
            }
            return infos;
        }

        /// <summary>
        /// Search() on a thread; the callback gets the outcome.
        /// </summary>
        public static void SearchAsync(SearchAsyncCallback callback)
        {
            ThreadManager.Start(delegate
            {
                SearchAsynResult result = new SearchAsynResult { XportInfos = new List<XportInfo>() };
                try
                {
                    result.XportInfos = Search();
                    result.Success = true;
                }
                catch
                {
                    result.Success = false;
                }
                if (callback != null)
                    callback(result);
            }, "XportInfo.SearchAsync");
        }

        /// <summary>
        /// Asks the endpoint for the firmware version (holds the MAC) and the configuration, and
        /// joins the answers by the address they came from.
        /// </summary>
        private static List<XportInfo> query(IPEndPoint endPoint)
        {
            List<XportInfo> infos = new List<XportInfo>();
            List<SetupRecord.XportCmd> cmds = new List<SetupRecord.XportCmd>
            {
                SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.QUERY_FIRMWARE_VERSION),
                SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.QUERY_CONFIGURATION),
            };
            List<SetupRecord> records;
            try
            {
                records = SetupRecord.GetXportSetupRecord(endPoint, cmds);
            }
            catch
            {
                return infos;
            }
            foreach (SetupRecord sr in records)
            {
                string usedIp = sr.IpEnd.Address.ToString();
                XportInfo info = infos.Find(i => i.UsedIp == usedIp);
                if (info == null)
                {
                    info = new XportInfo { UsedIp = usedIp };
                    infos.Add(info);
                }
                switch (sr.Cmd.ReceiveCommand)
                {
                    case SetupRecord.XportCmd.enmXportCmd.QUERY_FIRMWARE_VERSION_ANSWER:
                        if (sr.Data.Length >= 26)
                        {
                            byte[] mac = new byte[6];
                            Array.Copy(sr.Data, 20, mac, 0, 6);
                            info.MacAddress = MACtoString(mac);
                        }
                        break;
                    case SetupRecord.XportCmd.enmXportCmd.QUERY_CONFIGURATION_ANSWER:
                        if (sr.Data.Length >= 16)
                        {
                            info.ConfigIp = sr.Data[0] + "." + sr.Data[1] + "." + sr.Data[2] + "." + sr.Data[3];
                            info.Subnet = ConvertSubnet(usedIp, sr.Data[6]);
                            info.Gateway = sr.Data[12] + "." + sr.Data[13] + "." + sr.Data[14] + "." + sr.Data[15];
                        }
                        break;
                }
            }
            return infos;
        }

        /// <summary>
        /// The MAC bytes as "00-20-4A-90-3E-62".
        /// </summary>
        public static string MACtoString(byte[] mac)
        {
            if (mac == null)
                return "";
            string text = "";
            foreach (byte b in mac)
            {
                if (text.Length > 0)
                    text += "-";
                text += HexConverter.toHex(b);
            }
            return text;
        }

        /// <summary>
        /// "00-20-4A-90-3E-62" (or with ':') as bytes; the parts that are no hex count as 0.
        /// </summary>
        public static byte[] MACtoByteArray(string mac)
        {
            string[] parts = (mac ?? "").Split('-', ':');
            byte[] data = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                data[i] = (byte)HexConverter.HexToInt(parts[i]);
            return data;
        }

        /// <summary>
        /// "a.b.c.d" as 4 bytes; anything that is no address (e.g. "Auto") gives 0.0.0.0.
        /// </summary>
        public static byte[] IPtoByteArray(string ip)
        {
            IPAddress address;
            if (ip != null && IPAddress.TryParse(ip.Trim(), out address) && address.GetAddressBytes().Length == 4)
                return address.GetAddressBytes();
            return new byte[4];
        }

        /// <summary>
        /// The subnet mask from the XPort's number of host bits; 0 bits means the standard mask of
        /// the address' class (A 255.0.0.0, B 255.255.0.0, C 255.255.255.0).
        /// </summary>
        public static string ConvertSubnet(string ipAddress, int hostBits)
        {
            if (hostBits <= 0 || hostBits > 32)
            {
                byte first = IPtoByteArray(ipAddress)[0];
                hostBits = first < 128 ? 24 : first < 192 ? 16 : 8;
            }
            uint mask = hostBits >= 32 ? 0 : 0xFFFFFFFF << hostBits;
            return (mask >> 24) + "." + ((mask >> 16) & 0xFF) + "." + ((mask >> 8) & 0xFF) + "." + (mask & 0xFF);
        }

        /// <summary>
        /// The XPort's number of host bits of a subnet mask; 0 (standard for the class) for
        /// anything that is no mask (e.g. "Auto").
        /// </summary>
        public static byte ConvertSubnetToByte(string subnet)
        {
            IPAddress address;
            if (subnet == null || !IPAddress.TryParse(subnet.Trim(), out address))
                return 0;
            byte[] b = address.GetAddressBytes();
            if (b.Length != 4)
                return 0;
            uint mask = ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
            byte hostBits = 0;
            while (hostBits < 32 && (mask & (1u << hostBits)) == 0)
                hostBits++;
            return hostBits == 32 ? (byte)0 : hostBits;
        }

        public override string ToString()
        {
            return UsedIp + " [" + MacAddress + "]";
        }
    }
}
