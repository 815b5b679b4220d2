using System;
using System.Collections.Generic;
using System.Net;
using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Data;
using TelriTor.Devices.Functions;
using TelriTor.Tools;

namespace TelriTor.Devices
{
    /// <summary>
    /// A device on the network itself (MusicControl4, Multicom4/5, SNI4): its addresses, the links
    /// of its network settings, and reading and writing those settings.
    /// </summary>
    public abstract class GarrevexNetworkDevice : GarrevexDevice, INetworkDevice
    {
        /// <summary>
        /// Handler of GetNetworkSettingsEvent.
        /// </summary>
        public delegate void GetNetworkSettingsDelegate(NetworkSettings settings, bool success);

        /// <summary>
        /// Raised when GetNetworkSettings() has read the settings (success) or given up.
        /// </summary>
        public event GetNetworkSettingsDelegate GetNetworkSettingsEvent;

        /// <summary>
        /// The network settings of the device as read from it.
        /// </summary>
        public class NetworkSettings
        {
            /// <summary>
            /// Address the device uses now.
            /// </summary>
            public IPAddress IpAddress { get; set; }
            /// <summary>
            /// Address configured (0.0.0.0 for automatic).
            /// </summary>
            public IPAddress ConfigIp { get; set; }
            /// <summary>
            /// Subnet mask.
            /// </summary>
            public IPAddress Subnet { get; set; }
            /// <summary>
            /// Gateway.
            /// </summary>
            public IPAddress Gateway { get; set; }
            /// <summary>
            /// DNS server.
            /// </summary>
            public IPAddress DnsServer { get; set; }
            /// <summary>
            /// Time server.
            /// </summary>
            public IPAddress NtpServer { get; set; }
        }

        private string ipAddress = "";

        protected GarrevexNetworkDevice()
        {
            MacAddress = "";
        }

        /// <summary>
        /// Address of the device; the TCP connection's when none is set.
        /// </summary>
        public string IpAddress
        {
            get
            {
                if (string.IsNullOrEmpty(ipAddress) && Connection is TCPConnection)
                    return ((TCPConnection)Connection).IpAddress;
                return ipAddress;
            }
            set { ipAddress = value ?? ""; }
        }

        /// <summary>
        /// MAC address, e.g. "00-20-4A-90-3E-62".
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// Address the device uses now, as read from it.
        /// </summary>
        [XmlIgnore]
        public IPAddress IPAddress { get; set; }
        /// <summary>
        /// Subnet mask as read from the device.
        /// </summary>
        [XmlIgnore]
        public IPAddress Subnet { get; set; }
        /// <summary>
        /// Gateway as read from the device.
        /// </summary>
        [XmlIgnore]
        public IPAddress Gateway { get; set; }
        /// <summary>
        /// DNS server as read from the device.
        /// </summary>
        [XmlIgnore]
        public IPAddress DnsServer { get; set; }
        /// <summary>
        /// Time server as read from the device.
        /// </summary>
        [XmlIgnore]
        public IPAddress NtpServer { get; set; }

        /// <summary>
        /// Tests that can be run against the device.
        /// </summary>
        [XmlIgnore]
        public List<TelriTor.Devices.Tools.NetworkTest.NetworkTest> NetworkTests { get; private set; } = new List<TelriTor.Devices.Tools.NetworkTest.NetworkTest>();

        #region Links of the network settings (0 = the device has none)
        /// <summary>Link of the configured address.</summary>
        [XmlIgnore] public virtual ushort LinkConfigIP { get { return 0; } }
        /// <summary>Link of the configured subnet mask.</summary>
        [XmlIgnore] public virtual ushort LinkSubnet { get { return 0; } }
        /// <summary>Link of the configured gateway.</summary>
        [XmlIgnore] public virtual ushort LinkGateway { get { return 0; } }
        /// <summary>Link of the configured DNS server.</summary>
        [XmlIgnore] public virtual ushort LinkDNS { get { return 0; } }
        /// <summary>Link of the configured time server.</summary>
        [XmlIgnore] public virtual ushort LinkNTP { get { return 0; } }
        /// <summary>Link of the MAC address.</summary>
        [XmlIgnore] public virtual ushort LinkMAC { get { return 0; } }
        /// <summary>Link of the address in use.</summary>
        [XmlIgnore] public virtual ushort LinkCurrentIP { get { return 0; } }
        /// <summary>Link of the subnet mask in use.</summary>
        [XmlIgnore] public virtual ushort LinkCurrentSubnet { get { return 0; } }
        /// <summary>Link of the gateway in use.</summary>
        [XmlIgnore] public virtual ushort LinkCurrentGateway { get { return 0; } }
        /// <summary>Link of the DNS server in use.</summary>
        [XmlIgnore] public virtual ushort LinkCurrentDNS { get { return 0; } }
        /// <summary>Link of the time server in use.</summary>
        [XmlIgnore] public virtual ushort LinkCurrentNTP { get { return 0; } }
        #endregion

        /// <summary>
        /// Adds the settings of the network links: addresses (4 bytes) and the MAC (6 bytes).
        /// </summary>
        protected override void loadDataSettings()
        {
            base.loadDataSettings();
            ushort[] ipLinks = { LinkConfigIP, LinkSubnet, LinkGateway, LinkDNS, LinkNTP, LinkCurrentIP, LinkCurrentSubnet, LinkCurrentGateway, LinkCurrentDNS, LinkCurrentNTP };
            foreach (ushort link in ipLinks)
                addNetworkSetting(link, "DTYPE_IP", "VTYPE_ARRAY04");
            addNetworkSetting(LinkMAC, "DTYPE_MAC", "VTYPE_ARRAY06");
        }

        private void addNetworkSetting(ushort link, string dType, string vType)
        {
            if (link == 0 || DataSettings.Exists(ds => ds.Link == link))
                return;
            string name = GetLinkName(link) ?? ("LINK_NETWORK_" + link);
            DataSettings.Add(new DataSetting(link, name, dType, vType, 0, 255));
        }

        /// <summary>
        /// Reads the network settings on a thread and hands them to the callback (RETREIVING,
        /// then DONE or ERROR). False when the device has no network links.
        /// </summary>
        public bool GetNetworkSettings(GetNetworkSettingsCallback callback)
        {
            if (LinkCurrentIP == 0 && LinkConfigIP == 0)
                return false;
            ThreadManager.Start(delegate
            {
                GetNetworkSettingsArgs args = new GetNetworkSettingsArgs();
                args.Status = GetNetworkSettingsArgs.enmStatus.RETREIVING;
                callback?.Invoke(args);
                NetworkSettings settings = readNetworkSettings();
                if (settings != null)
                {
                    args.IpAddress = text(settings.IpAddress);
                    args.ConfigIp = text(settings.ConfigIp);
                    args.Subnet = text(settings.Subnet);
                    args.Gateway = text(settings.Gateway);
                    args.DNS = text(settings.DnsServer);
                    args.Error = GetNetworkSettingsArgs.enmError.NONE;
                    args.Status = GetNetworkSettingsArgs.enmStatus.DONE;
                }
                else
                {
                    args.Error = GetNetworkSettingsArgs.enmError.NO_RESPONSE;
                    args.Status = GetNetworkSettingsArgs.enmStatus.ERROR;
                }
                callback?.Invoke(args);
            }, "GarrevexNetworkDevice.GetNetworkSettings");
            return true;
        }

        /// <summary>
        /// Reads the network settings on a thread; GetNetworkSettingsEvent tells the outcome.
        /// </summary>
        public void GetNetworkSettings()
        {
            ThreadManager.Start(delegate
            {
                NetworkSettings settings = readNetworkSettings();
                GetNetworkSettingsEvent?.Invoke(settings ?? new NetworkSettings(), settings != null);
            }, "GarrevexNetworkDevice.GetNetworkSettingsEvent");
        }

        /// <summary>
        /// Writes a new address (the other settings stay).
        /// </summary>
        public bool SetNetworkSettings(string ip, SetNetworkSettingsCallback callback)
        {
            return SetNetworkSettings(ip, null, null, null, callback);
        }

        /// <summary>
        /// Writes the settings given (null ones stay) on a thread; the callback gets DONE, or
        /// ERROR when a value is no address or the device does not answer. False when a value is
        /// no address.
        /// </summary>
        public bool SetNetworkSettings(string ip, string subnet, string gateway, string dns, SetNetworkSettingsCallback callback)
        {
            List<KeyValuePair<ushort, string>> writes = new List<KeyValuePair<ushort, string>>();
            writes.Add(new KeyValuePair<ushort, string>(LinkConfigIP, ip));
            writes.Add(new KeyValuePair<ushort, string>(LinkSubnet, subnet));
            writes.Add(new KeyValuePair<ushort, string>(LinkGateway, gateway));
            writes.Add(new KeyValuePair<ushort, string>(LinkDNS, dns));
            DataSetting ipType = new DataSetting("DTYPE_IP", "VTYPE_ARRAY04");
            foreach (KeyValuePair<ushort, string> w in writes)
            {
                if (w.Value != null && (w.Key == 0 || ipType.ConvertStringToDataArray(w.Value) == null))
                {
                    callback?.Invoke(new SetNetworkSettingsArgs { Status = SetNetworkSettingsArgs.enmStatus.ERROR, Error = SetNetworkSettingsArgs.enmError.INVALID_SETTINGS });
                    return false;
                }
            }
            ThreadManager.Start(delegate
            {
                callback?.Invoke(new SetNetworkSettingsArgs { Status = SetNetworkSettingsArgs.enmStatus.SETTING });
                SetNetworkSettingsArgs args = new SetNetworkSettingsArgs { Status = SetNetworkSettingsArgs.enmStatus.DONE };
                try
                {
                    foreach (KeyValuePair<ushort, string> w in writes)
                    {
                        if (w.Value == null)
                            continue;
                        GarrevexMessage m = new GarrevexMessage(this, w.Key, ipType.ConvertStringToDataArray(w.Value));
                        m.Write = true;
                        if (Request(m) == null)
                        {
                            args.Status = SetNetworkSettingsArgs.enmStatus.ERROR;
                            args.Error = SetNetworkSettingsArgs.enmError.NO_RESPONSE;
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    log.Error("[GarrevexNetworkDevice] SetNetworkSettings " + this, ex);
                    args.Status = SetNetworkSettingsArgs.enmStatus.ERROR;
                    args.Error = SetNetworkSettingsArgs.enmError.EXCEPTION;
                }
                callback?.Invoke(args);
            }, "GarrevexNetworkDevice.SetNetworkSettings");
            return true;
        }

        /// <summary>
        /// Reads the settings from the device (blocking); null when it does not answer.
        /// </summary>
        private NetworkSettings readNetworkSettings()
        {
            NetworkSettings settings = new NetworkSettings();
            settings.IpAddress = readAddress(LinkCurrentIP);
            if (settings.IpAddress == null && LinkCurrentIP != 0)
                return null;
            settings.ConfigIp = readAddress(LinkConfigIP);
            settings.Subnet = readAddress(LinkCurrentSubnet) ?? readAddress(LinkSubnet);
            settings.Gateway = readAddress(LinkCurrentGateway) ?? readAddress(LinkGateway);
            settings.DnsServer = readAddress(LinkCurrentDNS) ?? readAddress(LinkDNS);
            settings.NtpServer = readAddress(LinkCurrentNTP) ?? readAddress(LinkNTP);
            if (settings.IpAddress == null && settings.ConfigIp == null)
                return null;
            IPAddress = settings.IpAddress ?? IPAddress;
            Subnet = settings.Subnet ?? Subnet;
            Gateway = settings.Gateway ?? Gateway;
            DnsServer = settings.DnsServer ?? DnsServer;
            NtpServer = settings.NtpServer ?? NtpServer;
            return settings;
        }

        private IPAddress readAddress(ushort link)
        {
            if (link == 0)
                return null;
            GarrevexMessage reply = Request(link);
            if (reply == null || reply.Data == null || reply.Data.Length < 4)
                return null;
            return new IPAddress(new byte[] { reply.Data[0], reply.Data[1], reply.Data[2], reply.Data[3] });
        }

        private static string text(IPAddress address)
        {
            return address == null ? null : address.ToString();
        }

        /// <summary>
        /// The device a network search found: the class of its type id (UnknownNetworkDevice when
        /// none fits), reached by TCP at its address.
        /// </summary>
        public static GarrevexNetworkDevice Create(GarrevexNetworkDeviceInfo info)
        {
            if (info == null)
                return null;
            GarrevexNetworkDevice device = CreateDevice(info.DeviceId) as GarrevexNetworkDevice;
            if (device == null)
            {
                device = new UnknownNetworkDevice();
                device.deviceId = info.DeviceId;
            }
            device.DeviceNr = info.DeviceNr;
            device.Name = info.Name ?? "";
            if (info.SerialNr >= 0)
                device.SerialNr = info.SerialNr;
            if (info.SoftwareVersion != null)
                device.SoftwareVersion = info.SoftwareVersion;
            device.IpAddress = info.IpAddress;
            device.MacAddress = info.MacAddress ?? "";
            device.Connection = new TCPConnection(info.IpAddress, info.Port);
            return device;
        }

        /// <summary>
        /// Restarts the network part with this MAC (XPort node reset).
        /// </summary>
        public static void Reset(byte[] mac)
        {
            string strMac = XportInfo.MACtoString(mac);
            foreach (XportInfo info in XportInfo.Search())
            {
                if (info.MacAddress == strMac)
                {
                    SetupRecord.SendXportSetupRecord(new IPEndPoint(IPAddress.Parse(info.UsedIp), XportInfo.SETUP_PORT),
                        SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.NODE_RESET), new byte[0], true);
                }
            }
        }

        /// <summary>
        /// Sets the network part with this MAC to an automatic address (0.0.0.0).
        /// </summary>
        public static void ResetToAutoIp(byte[] mac)
        {
            Xport.SetNetworkSettings(XportInfo.MACtoString(mac), "0.0.0.0");
        }
    }
}
