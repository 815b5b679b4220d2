// Part of the device stand-in (stands in for the Garrevex devices): builds a simulated device from its
// command-line description with the project's own device class (TelriTor / SNI4), which sizes every
// value by its DataSetting tables and names its links, and gives it the links every device answers:
// identity, version, device number, serial, name, clock, licence codes, Scankey keys and groups, phone
// numbers, input names, keypad codes, the addresses in use of a network device, and the XPort links of an SNI.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using TelriTor.Communication;
using TelriTor.Communication.Commands;
using TelriTor.Tools.Types;

namespace DeviceSimulator
{
    /// <summary>
    /// Creates simulated devices.
    /// </summary>
    public static class DeviceModels
    {
        /// <summary>Device number of the XPort inside an SNI.</summary>
        public const int XPORT = 1002;
        /// <summary>Device number of the SNI's own processor.</summary>
        public const int SNI_MICRO = 1001;
        /// <summary>Link that resets the XPort of an SNI (its TCP connections end).</summary>
        public const int RESETXPORT = 31776;
        /// <summary>Link that gives a device a new serial number (frmChangeSerial).</summary>
        public const int CHANGE_SERIAL = 130;

        /// <summary>Software version reported when the command line names none: the one the backup templates are made for (TABS).</summary>
        private static readonly Dictionary<string, string> versions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Scankey2", "4.0a" }, { "Scankey3", "4.0a" }, { "LightSwitch2", "2.0a" }, { "Multicom5", "5.0a" }, { "MusicControl4", "5.0a" },
            { "MusicControl2O", "2.0a" }, { "MusicControl2R", "2.0a" }, { "MusicControl2OR", "2.0a" }, { "Multicom2", "2.0a" },
        };

        private static readonly Type deviceBase = typeof(SoftwareVersion).Assembly.GetType("TelriTor.Devices.GarrevexDevice");

        static DeviceModels()
        {
            // every device class of the library is known, and the plug-in device is registered as the program does (frmMain)
            try
            {
                deviceBase.GetProperty("UseGarrevexDevices").SetValue(null, true);
                deviceBase.GetProperty("UseSnis").SetValue(null, true);
                Type sni4 = Assembly.Load("SNI4").GetType("SNI4.Device.SNI4");
                if (deviceBase != null && sni4 != null)
                    deviceBase.GetMethod("AddType").Invoke(null, new object[] { sni4 });
            }
            catch (Exception ex)
            {
                Console.WriteLine("device classes not available: " + ex.Message);
            }
        }

        /// <summary>
        /// Builds a device from CLASS-OR-ID[@VERSION]:NUMBER[:SERIAL[:NAME]].
        /// </summary>
        public static SimDevice Create(string spec)
        {
            string[] p = spec.Split(new[] { ':' }, 4);
            string cls = p[0];
            SimDevice d = new SimDevice();
            int at = cls.IndexOf('@');
            if (at >= 0)
            {
                d.Version = cls.Substring(at + 1);
                cls = cls.Substring(0, at);
            }
            d.Number = int.Parse(p[1]);
            d.Serial = p.Length > 2 ? int.Parse(p[2]) : 100000 + d.Number;
            int id;
            bool numeric = int.TryParse(cls, out id);
            object created = null;
            if (deviceBase != null)
                created = numeric ? deviceBase.GetMethod("CreateDevice", new[] { typeof(int) }).Invoke(null, new object[] { id })
                                  : deviceBase.GetMethod("CreateDevice", new[] { typeof(string) }).Invoke(null, new object[] { cls });
            if (created == null && !numeric)
                throw new ArgumentException("unknown device class " + cls);
            d.DeviceId = numeric ? id : 0;
            d.ClassName = cls;
            d.Name = p.Length > 3 ? p[3] : cls + " " + d.Number;
            if (created != null)
                Configure(d, created);
            if (d.Version == null)
                d.Version = "3.0a";
            Identity(d);
            return d;
        }

        private static List<Frame> Reply(int link, byte[] data)
        {
            return SimDevice.Reply(link, data);
        }

        /// <summary>
        /// The links every device answers the same way.
        /// </summary>
        private static void Identity(SimDevice d)
        {
            d.Handlers[(int)LinkNames.LINK_ASK_SERIAL_NR] = r => Reply(r.Link, d.Identity());
            d.Handlers[(int)LinkNames.LINK_ASK_DEVICE_ID] = r => Reply(r.Link, d.Identity());      // = SEARCH_DEVICE
            d.Handlers[(int)LinkNames.LINK_SEND_DEVICE_NUMBER] = r => Reply(r.Link, new byte[0]);
            d.Handlers[CHANGE_SERIAL] = r =>                                                       // old serial (3) + new serial (3), frmChangeSerial
            {
                if (r.Data.Length >= 6 && (r.Data[0] | r.Data[1] << 8 | r.Data[2] << 16) == d.Serial)
                {
                    d.Serial = r.Data[3] | r.Data[4] << 8 | r.Data[5] << 16;
                    d.Written(CHANGE_SERIAL);
                }
                return Reply(r.Link, r.Data);
            };
            d.Handlers[(int)enmLinkNumber.VERSIONINFO] = r =>                                      // = CONNECT
            {
                SoftwareVersion v = new SoftwareVersion(d.Version);
                byte[] id = d.Identity();
                return Reply(r.Link, new byte[] { id[0], id[1], id[2], (byte)((v.MainVersion << 4) | v.SubVersion), (byte)v.VersionLetter });
            };
        }

        /// <summary>
        /// Gives the simulated device the sizes, names and special links of the project's device class.
        /// </summary>
        private static void Configure(SimDevice d, dynamic dev)
        {
            d.DeviceId = dev.DeviceId;
            d.ClassName = dev.GetType().Name;
            if (d.Version == null)
                d.Version = versions.ContainsKey(d.ClassName) ? versions[d.ClassName] : "3.0a";
            dev.DeviceNr = d.Number;
            dev.SerialNr = d.Serial;
            dev.SoftwareVersion = new SoftwareVersion(d.Version);
            Func<int, dynamic> setting = link =>
            {
                try
                {
                    return dev.GetDataSetting(link);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(d.ClassName + ".GetDataSetting(0x" + link.ToString("X4") + "): " + ex.Message);
                    return null;
                }
            };
            d.SizeOf = link =>
            {
                dynamic ds = setting(link);
                return ds == null ? -1 : (int)ds.DataBytes;
            };
            Func<int, string> name = link => setting(link) == null ? (string)dev.GetLinkName(link) : (string)setting(link).LinkName;
            Func<string, int> linkOf = linkName => string.IsNullOrEmpty(linkName) ? -1 : (int)dev.GetLinkId(linkName);

            // A link the tables do not size (information and GET actions the code reads by index) reads as 32 zero bytes;
            // other actions are answered empty.
            d.UnsizedRead = link =>
            {
                string n = name(link) ?? "";
                return n.Contains("ACT_") && !n.Contains("ACT_GET") ? 0 : 32;
            };

            // As carrier of licence codes the device holds none (zeros: NoLicense) and refuses every code written.
            d.RefusesWrite = link => Regex.IsMatch(name(link) ?? "", "LICEN[CS]E|DEVICECODE");

            Store(d, setting, linkOf((string)dev.LinkNameGetDeviceNr), ds => ds.ConvertValueToDataArray(d.Number));
            Store(d, setting, linkOf((string)dev.LinkNameGetSerialNr), ds => ds.ConvertValueToDataArray(d.Serial));
            // as a real device, it takes the number (or serial) written to its device-number (serial) link at once
            d.Written = link =>
            {
                if (link == linkOf((string)dev.LinkNameGetDeviceNr))
                    d.Number = (int)setting(link).ConvertDataArrayToValue(d.Memory[link]);
                else if (link == linkOf((string)dev.LinkNameGetSerialNr))
                    d.Serial = (int)setting(link).ConvertDataArrayToValue(d.Memory[link]);
                else if (link == CHANGE_SERIAL)
                    Store(d, setting, linkOf((string)dev.LinkNameGetSerialNr), ds => ds.ConvertValueToDataArray(d.Serial));
            };
            List<int> nameLinks = dev.GetLinkIds((string)dev.LinkNameGetName);
            if (nameLinks.Count > 0)
            {
                dynamic ds = setting(nameLinks[0]);
                byte[] text = ds == null ? new byte[0] : (byte[])ds.ConvertStringToDataArray(d.Name);
                int pos = 0;
                foreach (int link in nameLinks)
                {
                    int size = d.SizeOf(link);
                    byte[] part = new byte[size > 0 ? size : Math.Max(0, text.Length - pos)];
                    if (pos < text.Length)
                        Array.Copy(text, pos, part, 0, Math.Min(part.Length, text.Length - pos));
                    pos += part.Length;
                    d.Memory[link] = part;
                }
            }
            // the clock: the device's LinkNameGetTime, and the time information links (SNI4, MusicControl4 INFO_TIME);
            // Scankeys and MusicControl2s read byte 3 as the plain day of the month
            List<int> clocks = Links(dev.GetType(), "INFO_TIME");
            clocks.Add(linkOf((string)dev.LinkNameGetTime));
            bool plainDay = dev is TelriTor.Devices.Scankey || dev is TelriTor.Devices.MusicControl2;
            foreach (int time in clocks)
                if (time >= 0)
                    d.Handlers[time] = r => Reply(r.Link, Clock(DateTime.Now, plainDay));

            // as a real device, its reset link (…CLEARERRORS) clears the bits its error links hold
            List<int> errorLinks = dev.GetErrorLinks();
            foreach (int clear in dev.GetResetErrorLinks())
                d.Handlers[clear] = r =>
                {
                    foreach (int e in errorLinks)
                        if (d.Memory.ContainsKey(e))
                            d.Memory[e] = new byte[d.Memory[e].Length];
                    return Reply(r.Link, new byte[0]);
                };

            Func<string, int> action = suffix => ActionLink(dev.GetType(), suffix);
            if (action("ACT_GETKEY__00") >= 0)
                Scankey(d, action);
            // phone numbers (4 parts of 4 digits; a write is acknowledged with the index alone) and MusicControl3 input
            // names (3 parts of 4 characters, all answered to a read of the first): tables kept by index
            TelriTor.Devices.DeviceParts.IPhoneNumberContainer phones = dev as TelriTor.Devices.DeviceParts.IPhoneNumberContainer;
            if (phones != null)
                Table(d, Enumerable.Range(0, 4).Select(phones.GetPhoneNumberLink).ToArray(), Enumerable.Range(0, 4).Select(phones.SetPhoneNumberLink).ToArray(),
                    255, false, data => new[] { data[0] });
            if (action("ACT_READINPUTNAME___00") >= 0)
                Table(d, Enumerable.Range(0, 3).Select(i => action("ACT_READINPUTNAME___0" + i)).ToArray(), Enumerable.Range(0, 3).Select(i => action("ACT_WRITEINPUTNAME___0" + i)).ToArray(),
                    0, true, data => data);
            if (action("ACT_CHECKMASTERCODE") >= 0 && action("CFG_MASTERCODE") >= 0)
                Keylock(d, action);
            // the address, mask and gateway in use are those of the local interface it is reached at; no DNS or NTP server is in use
            if (dev is TelriTor.Devices.GarrevexNetworkDevice)
            {
                int size = d.SizeOf((int)dev.LinkConfigIP) > 0 ? d.SizeOf((int)dev.LinkConfigIP) : 4;
                int[] inUse = { dev.LinkCurrentIP, dev.LinkCurrentSubnet, dev.LinkCurrentGateway, dev.LinkCurrentDNS, dev.LinkCurrentNTP };
                for (int i = 0; i < inUse.Length; i++)
                {
                    int what = i;
                    if (inUse[i] != 0)
                        d.Handlers[inUse[i]] = r => Reply(r.Link, InUse(r.ReachedAt, what, size));
                }
            }
            if (d.ClassName == "Sni")
                Xport(d);
        }

        private static void Store(SimDevice d, Func<int, dynamic> setting, int link, Func<dynamic, byte[]> value)
        {
            dynamic ds = link < 0 ? null : setting(link);
            if (ds != null)
                d.Memory[link] = value(ds);
        }

        /// <summary>
        /// The devices' clock layout: hour, minute, second, day (weekday in the top 3 bits, 0 = Monday, unless plainDay), month, year - 2000.
        /// </summary>
        private static byte[] Clock(DateTime t, bool plainDay)
        {
            int weekday = plainDay ? 0 : ((int)t.DayOfWeek + 6) % 7;
            return new byte[] { (byte)t.Hour, (byte)t.Minute, (byte)t.Second, (byte)(t.Day | (weekday << 5)), (byte)t.Month, (byte)(t.Year - 2000) };
        }

        /// <summary>
        /// The link of the device's Links enum whose name ends in the suffix (e.g. ACT_GETKEY__00); -1 when none.
        /// </summary>
        private static int ActionLink(Type deviceType, string suffix)
        {
            List<int> found = Links(deviceType, suffix);
            return found.Count > 0 ? found[0] : -1;
        }

        /// <summary>
        /// The links of the device's Links enums whose names end in the suffix.
        /// </summary>
        private static List<int> Links(Type deviceType, string suffix)
        {
            List<int> found = new List<int>();
            for (Type t = deviceType; t != null && t != typeof(object); t = t.BaseType)
            {
                Type links = t.GetNestedType("Links", BindingFlags.Public | BindingFlags.NonPublic);
                if (links != null && links.IsEnum)
                    foreach (string n in Enum.GetNames(links))
                        if (n.EndsWith(suffix))
                            found.Add(Convert.ToInt32(Enum.Parse(links, n)));
            }
            return found;
        }

        /// <summary>
        /// Scankey keys (three parts: key word + 4 bytes each) and groups (two parts per group and day).
        /// A key read is answered with its three parts; adds, edits and deletes are kept and echoed.
        /// </summary>
        private static void Scankey(SimDevice d, Func<string, int> action)
        {
            Dictionary<int, byte[][]> keys = new Dictionary<int, byte[][]>();
            Dictionary<int, byte[][]> groups = new Dictionary<int, byte[][]>();
            Func<Frame, int> keyNr = r => r.Data.Length >= 2 ? r.Data[0] | (r.Data[1] << 8) : 0;
            Func<int, byte[][]> key = nr =>
            {
                byte[][] parts;
                if (!keys.TryGetValue(nr, out parts))
                {
                    parts = new byte[3][];
                    for (int i = 0; i < 3; i++)
                        parts[i] = new byte[] { (byte)nr, (byte)(nr >> 8), 0, 0, 0, 0 };
                }
                return parts;
            };
            d.Handlers[action("ACT_GETKEY__00")] = r =>
            {
                byte[][] parts = key(keyNr(r));
                List<Frame> replies = new List<Frame>();
                for (int i = 0; i < 3; i++)
                    replies.Add(new Frame { Link = action("ACT_GETKEY__0" + i), Data = (byte[])parts[i].Clone() });
                return replies;
            };
            foreach (string verb in new[] { "ACT_ADDKEY__0", "ACT_EDITKEY__0" })
                for (int i = 0; i < 3; i++)
                {
                    int part = i;
                    int link = action(verb + i);
                    if (link >= 0)
                        d.Handlers[link] = r =>
                        {
                            byte[][] parts = key(keyNr(r));
                            byte[] data = new byte[6];
                            Array.Copy(r.Data, data, Math.Min(6, r.Data.Length));
                            parts[part] = data;
                            keys[keyNr(r)] = parts;
                            return Reply(r.Link, r.Data);
                        };
                }
            if (action("ACT_DELETEKEY") >= 0)
                d.Handlers[action("ACT_DELETEKEY")] = r =>
                {
                    keys.Remove(keyNr(r));
                    return Reply(r.Link, r.Data);
                };
            Func<Frame, int> groupDay = r => r.Data.Length >= 2 ? (r.Data[0] << 8) | r.Data[1] : 0;
            Func<int, byte[][]> group = gd =>
            {
                byte[][] parts;
                if (!groups.TryGetValue(gd, out parts))
                    parts = new[] { new byte[] { (byte)(gd >> 8), (byte)gd, 0, 0, 0, 0 }, new byte[] { (byte)(gd >> 8), (byte)gd, 0, 0, 0 } };
                return parts;
            };
            if (action("ACT_GETGROUP__00") >= 0)
                d.Handlers[action("ACT_GETGROUP__00")] = r =>
                {
                    byte[][] parts = group(groupDay(r));
                    return new List<Frame> { new Frame { Link = action("ACT_GETGROUP__00"), Data = parts[0] }, new Frame { Link = action("ACT_GETGROUP__01"), Data = parts[1] } };
                };
            for (int i = 0; i < 2; i++)
            {
                int part = i;
                int link = action("ACT_SETGROUP__0" + i);
                if (link >= 0)
                    d.Handlers[link] = r =>
                    {
                        byte[][] parts = group(groupDay(r));
                        parts[part] = (byte[])r.Data.Clone();
                        groups[groupDay(r)] = parts;
                        return Reply(r.Link, r.Data);
                    };
            }
        }

        /// <summary>
        /// A table kept by index (the first data byte) in parts of four bytes: a write to set[p] keeps the bytes after the
        /// index as part p of that index and is acknowledged with ack(data); a read of get[p] with the index answers part p
        /// (every part when allParts) as the index and the part. A part never written holds the blank byte.
        /// </summary>
        private static void Table(SimDevice d, int[] get, int[] set, byte blank, bool allParts, Func<byte[], byte[]> ack)
        {
            Dictionary<int, byte[]> parts = new Dictionary<int, byte[]>();      // index * parts + part
            Func<int, int, Frame> part = (index, p) =>
            {
                byte[] data = { (byte)index, blank, blank, blank, blank };
                byte[] kept;
                if (parts.TryGetValue(index * get.Length + p, out kept))
                    kept.CopyTo(data, 1);
                return new Frame { Link = get[p], Data = data };
            };
            for (int p = 0; p < get.Length; p++)
            {
                int q = p;
                d.Handlers[get[q]] = r =>
                {
                    int index = r.Data.Length > 0 ? r.Data[0] : 0;
                    return Enumerable.Range(0, get.Length).Where(i => allParts || i == q).Select(i => part(index, i)).ToList();
                };
                d.Handlers[set[q]] = r =>
                {
                    if (r.Data.Length < 5)
                        return Reply(r.Link, new byte[0]);
                    parts[r.Data[0] * get.Length + q] = r.Data.Skip(1).Take(4).ToArray();
                    return Reply(r.Link, ack(r.Data));
                };
            }
        }

        /// <summary>
        /// Keypad codes behind the master code (Multicom4). CHECKMASTERCODE answers 1 when the code sent (BCD, bits inverted)
        /// is the master code the device keeps (CFG_MASTERCODE, one key a byte), else 0. GETKEYLOCK…n and SETKEYLOCK…n carry
        /// that code first, then read or set CFG_KEYLOCK…n (a code: BCD after the master code, one key a byte when kept);
        /// with another code they answer nothing.
        /// </summary>
        private static void Keylock(SimDevice d, Func<string, int> action)
        {
            int master = action("CFG_MASTERCODE");
            Func<byte[], bool> isMaster = data => data.Length >= 3 && Keys(data.Take(3).Select(b => (byte)~b)).SequenceEqual(d.Read(master).Take(6));
            d.Handlers[action("ACT_CHECKMASTERCODE")] = r => Reply(r.Link, new[] { (byte)(isMaster(r.Data) ? 1 : 0) });
            foreach (string kind in new[] { "CODE", "LINKOUT", "LINKDN" })
                for (int n = 1; n <= 8; n++)
                {
                    int kept = action("CFG_KEYLOCK" + kind + n), get = action("ACT_GETKEYLOCK" + kind + n), set = action("ACT_SETKEYLOCK" + kind + n);
                    if (kept < 0 || get < 0 || set < 0)
                        continue;
                    bool code = kind == "CODE";
                    d.Handlers[get] = r => Reply(r.Link, isMaster(r.Data) ? d.Read(kept) : new byte[0]);
                    d.Handlers[set] = r =>
                    {
                        if (!isMaster(r.Data) || r.Data.Length < 4)
                            return Reply(r.Link, new byte[0]);
                        d.Memory[kept] = code ? Keys(r.Data.Skip(3).Take(3)).ToArray() : new[] { r.Data[3] };
                        return Reply(r.Link, r.Data);
                    };
                }
        }

        /// <summary>
        /// BCD bytes as keys, one a byte: {0x12, 0x34} gives 1, 2, 3, 4.
        /// </summary>
        private static IEnumerable<byte> Keys(IEnumerable<byte> bcd)
        {
            return bcd.SelectMany(b => new[] { (byte)(b >> 4), (byte)(b & 0x0F) });
        }

        /// <summary>
        /// The address (what 0), mask (1) or gateway (2) of the local interface holding the address a frame came in at, in
        /// the given size; zeros when none (serial, DNS and NTP server).
        /// </summary>
        private static byte[] InUse(IPAddress at, int what, int size)
        {
            IPAddress found = what == 0 ? at : null;
            if (at != null && (what == 1 || what == 2))
                foreach (System.Net.NetworkInformation.NetworkInterface ni in System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces())
                    foreach (UnicastIPAddressInformation u in ni.GetIPProperties().UnicastAddresses)
                        if (u.Address.Equals(at))
                            found = what == 1 ? u.IPv4Mask : ni.GetIPProperties().GatewayAddresses.Select(g => g.Address).FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
            byte[] value = new byte[size];
            if (found != null)
                Array.Copy(found.GetAddressBytes(), value, Math.Min(size, found.GetAddressBytes().Length));
            return value;
        }

        /// <summary>
        /// An SNI: it answers as its processor (1001) and its XPort (1002) too; the XPort links give its addresses.
        /// </summary>
        private static void Xport(SimDevice d)
        {
            d.OtherNumbers.Add(SNI_MICRO);
            d.OtherNumbers.Add(XPORT);
            byte[] ip = IPAddress.Loopback.GetAddressBytes();
            d.Memory[31792] = ip;                                       // GETIPNUMBER: the address in use
            d.Memory[31797] = new byte[] { 0, 0, 0x68, (byte)'a' };     // GETXPORTSWVERSION: bytes 2-3 the version (6.8a)
            d.Memory[31973] = ip;                                       // XPORTGETIP
            d.Memory[31974] = new byte[] { 255, 0, 0, 0 };              // XPORTGETSUBNET
            d.Memory[31975] = new byte[] { 0, 0, 0, 0 };                // XPORTGETGATEWAY
            d.Memory[31976] = new byte[] { 0, 0, 0, 0 };                // XPORTGETDNS
            d.Memory[31977] = new byte[] { 0x00, 0x20, 0x4A, 0x00, 0x00, 0x01 };  // XPORTGETMAC
            for (int i = 0; i < 4; i++)
            {
                int get = 31973 + i;                                    // XPORTSETIP..SETDNS (31968-31971) set what XPORTGET.. reads
                d.Handlers[31968 + i] = r =>
                {
                    d.Memory[get] = (byte[])r.Data.Clone();
                    return Reply(r.Link, r.Data);
                };
            }
            d.Memory[(int)LinkMessageSNIControl.ACT_XPORTCANLAN_REQUEST_NETWORK_LOAD] = new byte[6];   // [4] CAN load %, [5] LAN load %
        }
    }
}
