/*
 * Represents one networked Xport module and keeps its network settings: the IP used to reach it,
 * its configured IP, subnet, gateway, DNS server, MAC and software version. Property setters raise
 * EventXportChanged when a value actually changes. Settings arrive by two routes. One sends
 * GarrevexMessage requests over a RealTcpConnection from ConnectionManager, with replies decoded
 * by ProcessMessage and cleared from linksRequested. The other exchanges SetupRecord packets on
 * port 0x777e, either addressed to the module or broadcast, and decodes them at fixed byte
 * offsets. The Test* methods run on ThreadManager threads and report through events, and the
 * static methods search for modules and write settings back.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Net;
using System.Threading;

using log4net;

using TelriTor.Tools;
using TelriTor.Tools.Types;
using TelriTor.Communication.Connections.RealConnections;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Data;

namespace TelriTor.Devices
{
    /// <summary>
    /// Instances compare by IP and MAC (see Equals), so two objects built from the same search
    /// result compare equal even though they are different references.
    /// </summary>
    public class Xport
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Xport));

        /// <summary>
        /// Device number used as the target of every GarrevexMessage this class sends.
        /// </summary>
        private readonly int deviceNr = 1002;
        /// <summary>
        /// Links still waiting for an answer. GetSettings and testCommunicationPort both add to it,
        /// and the message handlers remove entries whose reply arrives.
        /// </summary>
        private List<int> linksRequested = new List<int>();
        #region events
        /// <summary>
        /// Signature shared by EventXportChanged and the two test-done events; the argument is the
        /// instance that raised it.
        /// </summary>
        public delegate void EventXportChangedDelegate(Xport xport);
        /// <summary>
        /// The GarrevexDevice argument is whatever getDeviceFromXml returned, which may be null.
        /// </summary>
        public delegate void EventXportDeviceInfoReadDelegate(Xport xport, GarrevexDevice bd);

        /// <summary>
        /// Raised synchronously from the setters of IpAddress, ConfigIpAddress, Subnet, MacAddress,
        /// Gateway, DnsServer and SwVersion, only when the value differs. When the setter runs
        /// inside a test method started by ThreadManager, handlers run on that worker thread.
        /// </summary>
        public event EventXportChangedDelegate EventXportChanged;
        /// <summary>
        /// Raised at the end of testCommunicationPort after a reply or after the polling time runs
        /// out. It is not raised when no connection is returned or the connect attempts are
        /// exhausted.
        /// </summary>
        public event EventXportChangedDelegate EventXportTestCommunctionDone;
        /// <summary>
        /// Raised after GetNetworkSettings(false) whatever its result; read
        /// XportServicePortReachable to learn the outcome.
        /// </summary>
        public event EventXportChangedDelegate EventXportTestServicePortDone;
        /// <summary>
        /// Raised by testDeviceInfoXml with the device built from the module's info XML, or null.
        /// </summary>
        public event EventXportDeviceInfoReadDelegate EventXportTestDeviceXmlDone;
        #endregion
        #region variables
        /// <summary>
        /// Address used to reach the module. It is the key for ConnectionManager lookups and for
        /// matching setup-record answers by sender address.
        /// </summary>
        private string ipAddress;
        /// <summary>
        /// IP stored in the module's configuration, from the XPORTGETIP link or bytes 0-3 of setup
        /// record 0. It may differ from ipAddress.
        /// </summary>
        private string configIpAddress;
        /// <summary>
        /// Filled only from the GETIPNUMBER reply in ProcessMessage.
        /// </summary>
        private string localIpAddress;
        private string subnet;
        private string gateway;
        private string dnsServer;
        /// <summary>
        /// Paths in this class build it as hex bytes joined by '-'. GetNetworkSettings(true) and
        /// SetNetworkSettings compare MACs as exact strings, so formats must agree.
        /// </summary>
        private string macAddress;
        private int hwVersion;
        /// <summary>
        /// Compared against 3.0a in GetSettings. Set by the GETXPORTSWVERSION reply or, without a
        /// change event, by getDeviceFromXml.
        /// </summary>
        private SoftwareVersion swVersion;
        #endregion
        #region properties
        /// <summary>
        /// Setter compares strings with ==, so a change in case alone counts as a change and raises
        /// the event.
        /// </summary>
        public string IpAddress
        {
            get { return ipAddress; }
            set
            {
                if (ipAddress != value)
                {
                    ipAddress = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        /// <summary>
        /// Same change-only notification as IpAddress.
        /// </summary>
        public string ConfigIpAddress
        {
            get
            {
                return configIpAddress;
            }
            set
            {
                if (configIpAddress != value)
                {
                    configIpAddress = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        /// <summary>
        /// Unlike the other address properties, this setter assigns without comparing and never
        /// raises EventXportChanged.
        /// </summary>
        public string LocalIpAddress
        {
            get
            {
                return localIpAddress;
            }
            set
            {
                localIpAddress = value;
            }
        }

        public string Subnet
        {
            get
            {
                return subnet;
            }
            set
            {
                if (subnet != value)
                {
                    subnet = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        /// <summary>
        /// GetNetworkSettings(true) looks for the module whose broadcast answer produces exactly
        /// this string.
        /// </summary>
        public string MacAddress
        {
            get { return macAddress; }
            set
            {
                if (macAddress != value)
                {
                    macAddress = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        public string Gateway
        {
            get
            {
                return gateway;
            }
            set
            {
                if (gateway != value)
                {
                    gateway = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        public string DnsServer
        {
            get
            {
                return dnsServer;
            }
            set
            {
                if (dnsServer != value)
                {
                    dnsServer = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        /// <summary>
        /// Change detection relies on SoftwareVersion's != operator.
        /// </summary>
        public SoftwareVersion SwVersion
        {
            get { return swVersion; }
            set
            {
                if (swVersion != value)
                {
                    swVersion = value;
                    if (EventXportChanged != null)
                        EventXportChanged(this);
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps these runtime values out of XML serialization, while the public
        /// read/write address properties above are serialized.
        /// </summary>
        [XmlIgnoreAttribute()]
        public int HwVersion
        {
            get { return hwVersion; }
            set { hwVersion = value; }
        }

        /// <summary>
        /// Becomes true only inside ProcessMessage, that is after any reply arrives, and nothing
        /// here resets it. GetSettings refuses to run until it is true.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool CommunicationPossible
        {
            get { return communicationPossible; }
        }

        /// <summary>
        /// Rewritten on every getDeviceFromXml call, true when the info XML could be fetched.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool DeviceInfoXmlReachable
        {
            get { return deviceXmlReachAble; }
        }

        /// <summary>
        /// Set true by processSetupRecord; this class never sets it back to false.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool XportServicePortReachable
        {
            get { return xportServicePortReachable; }
        }

        [XmlIgnoreAttribute()]
        public bool CommunicationTested
        {
            get { return communicationTested; }
        }

        [XmlIgnoreAttribute()]
        public bool DeviceInfoXmlTested
        {
            get { return deviceXmlTested; }
        }

        [XmlIgnoreAttribute()]
        public bool XportServicePortTested
        {
            get { return xportServicePortTested; }
        }

        /// <summary>
        /// Evaluated on each read from the current IpAddress through NetworkFunctions.InSameSubnet.
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool InSameSubnet
        {
            get
            {
                return TelriTor.Tools.NetworkFunctions.InSameSubnet(IpAddress);
            }
        }

        #endregion
        #region Bools

        /// <summary>
        /// Backing fields for the read-only status properties. The Tested flags mean a check ran;
        /// the Reachable/Possible flags mean it got an answer.
        /// </summary>
        private bool deviceXmlTested;
        private bool xportServicePortTested;
        private bool communicationTested;
        private bool deviceXmlReachAble;
        private bool xportServicePortReachable;
        private bool communicationPossible;
        #endregion
        #region constructors

        /// <summary>
        /// Public parameterless constructor used by Create and required by XmlSerializer.
        /// </summary>
        public Xport()
        {
        }

        /// <summary>
        /// Assigns through the property, but no handler can be attached yet, so no event reaches
        /// anyone.
        /// </summary>
        public Xport(string ipAddress)
        {
            IpAddress = ipAddress;
        }

        public Xport(string ipAddress, string macAddress)
        {
            this.IpAddress = ipAddress;
            this.MacAddress = macAddress;
        }

        ~Xport()
        {
        }
        #endregion

        #region public functions

        /// <summary>
        /// Reads seven settings over the TCP link and blocks the caller for up to about ten
        /// seconds. Replies reach ProcessMessage through two handlers. Only
        /// connection_EventMessageReceived removes answered links from linksRequested, so a reply
        /// counts only when it arrives on the connection whose Name equals IpAddress.
        /// </summary>
        public bool GetSettings()
        {
            if (this.CommunicationPossible == false)
                return false;
            //nur für SNI+ OS3.0 
            if (swVersion < new SoftwareVersion(3, 0, 'a'))
                return false;
            // Each number equals a Links value that ProcessMessage handles: GETIPNUMBER,
            // GETXPORTSWVERSION, XPORTGETIP, XPORTGETMAC, XPORTGETSUBNET, XPORTGETGATEWAY and
            // XPORTGETDNS.
            List<int> lstLinks = new List<int>();
            lstLinks.Add(31792);        //local IP
            lstLinks.Add(31797);        //SwVersionXPort
            lstLinks.Add(31973);        //initial IP
            lstLinks.Add(31977);        //MacAddress
            lstLinks.Add(31974);        //initial Subnet
            lstLinks.Add(31975);        //initial Gateway
            lstLinks.Add(31976);        //DNS-Server
            // When no connection is returned nothing is sent, and the result reflects whatever
            // linksRequested already holds.
            RealTcpConnection conn = ConnectionManager.GetRealTcpConnection(ipAddress);
            if (conn != null)
            {
                // Remembers whether the connection was already open, so that one opened elsewhere
                // is left open at the end.
                bool wasConnected = conn.Connected;
                int counter = 0;
                if (wasConnected == false)
                {
                    // The counter is checked before Connect, so at most ten Connect calls are made
                    // 100 ms apart. The eleventh pass returns false before anything is added to
                    // linksRequested.
                    while (conn.Connected == false)
                    {
                        ++counter;
                        if (counter > 10)
                            return false;
                        conn.Connect();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                // Subscribed before any message is sent so an early reply is not missed. The
                // removal further down works with a new delegate because C# matches delegates by
                // target and method.
                conn.EventMessageReceived += new RealConnection.EventMessageDelegate(connection_EventMessageReceived);
                // All links are registered before sending so a fast reply always finds its entry
                // to remove.
                linksRequested.AddRange(lstLinks);
                foreach (int link in lstLinks)
                {
                    GarrevexMessage bm1 = new GarrevexMessage(this.deviceNr, link);
                    // ProcessMessage removes itself from each message once its reply arrives.
                    bm1.EventReplyReceived += new GarrevexMessage.EventGarrevexMessageDelegate(ProcessMessage);
                    conn.SendMessage(bm1);
                }
                // 100 passes of 100 ms bound the wait to about ten seconds. The loop ends early as
                // soon as linksRequested is empty.
                int sleepCount = 100;
                while (linksRequested.Count > 0 && sleepCount > 0)
                {
                    sleepCount--;
                    // sleepCount is decremented first, so full resends happen at 90, 80, ... 10
                    // and 0. That is ten resends after the first send, the last just before the
                    // loop ends.
                    if (sleepCount%10 == 0)
                    {
                        foreach (int link in lstLinks)
                        {
                            GarrevexMessage bm1 = new GarrevexMessage(this.deviceNr, link);
                            bm1.EventReplyReceived += new GarrevexMessage.EventGarrevexMessageDelegate(ProcessMessage);
                            conn.SendMessage(bm1);
                        }
                    }
                    Thread.Sleep(100);
                }
                conn.EventMessageReceived -= new RealConnection.EventMessageDelegate(connection_EventMessageReceived);
                // Closes the connection only if this method opened it.
                if (wasConnected == false)
                    conn.Disconnect();
            }
            // True only when every requested link was answered. Entries leave linksRequested when
            // a message handler receives the matching reply.
            return (linksRequested.Count == 0);
        }

        /// <summary>
        /// Decodes one reply into the matching property. Any reply, whatever its link, marks
        /// communication as tested and possible.
        /// </summary>
        public void ProcessMessage(GarrevexMessage message)
        {
            communicationTested = true;
            communicationPossible = true;
            message.EventReplyReceived -= new GarrevexMessage.EventGarrevexMessageDelegate(ProcessMessage);
            // Masking with 0x7FFF keeps bits 0-14, so a link arriving with bit 15 set still
            // matches. For example 64560 & 0x7FFF = 31792, which is GETIPNUMBER.
            switch (message.Link & 0x7FFF)
            {
                // These three links are accepted but change nothing.
                case ((int)Links.LINK_XPORTACT_RESETXPORT): break;
                case ((int)Links.LINK_XPORTACT_GETIPNUMBER):
                    if (message.Data != null)
                    {
                        // IP-type replies are decoded through DataSetting as a four-byte IP array.
                        // A null result leaves the property unchanged.
                        DataSetting dsIP = new DataSetting(BDataType.DTYPE_IP.ToString(), BVariableType.VTYPE_ARRAY04.ToString());
                        string strLocalIP = dsIP.ConvertDataArrayToString(message.Data);
                        if (strLocalIP != null)
                            LocalIpAddress = strLocalIP;
                    }
                    break;
                case ((int)Links.LINK_XPORTACT_GETXPORTCONNECTEDIP): break;
                case ((int)Links.LINK_XPORTACT_GETXPORTSTATUS): break;
                // Only bytes 2 and 3 feed the version; data shorter than four bytes is ignored.
                case ((int)Links.LINK_XPORTACT_GETXPORTSWVERSION):
                    if (message.Data != null && message.Data.Length >= 4)
                        SwVersion = new SoftwareVersion(message.Data[2], message.Data[3]);
                    break;
                case ((int)Links.LINK_XPORTACT_XPORTGETDNS):
                    if (message.Data != null)
                    {
                        DataSetting dsIP = new DataSetting(BDataType.DTYPE_IP.ToString(), BVariableType.VTYPE_ARRAY04.ToString());
                        string strDnsServer = dsIP.ConvertDataArrayToString(message.Data);
                        if (strDnsServer != null)
                            DnsServer = strDnsServer;
                    }
                    break;
                case ((int)Links.LINK_XPORTACT_XPORTGETGATEWAY):
                    if (message.Data != null)
                    {
                        DataSetting dsIP = new DataSetting(BDataType.DTYPE_IP.ToString(), BVariableType.VTYPE_ARRAY04.ToString());
                        string strGateway = dsIP.ConvertDataArrayToString(message.Data);
                        if (strGateway != null)
                            Gateway = strGateway;
                    }
                    break;
                case ((int)Links.LINK_XPORTACT_XPORTGETIP):
                    if (message.Data != null)
                    {
                        DataSetting dsIP = new DataSetting(BDataType.DTYPE_IP.ToString(), BVariableType.VTYPE_ARRAY04.ToString());
                        string strIP = dsIP.ConvertDataArrayToString(message.Data);
                        if (strIP != null)
                            ConfigIpAddress = strIP;
                    }
                    break;
                case ((int)Links.LINK_XPORTACT_XPORTGETMAC):
                    if (message.Data != null)
                    {
                        // Every data byte, whatever the count, becomes HexConverter.toHex output,
                        // and the parts are joined with '-'. Three bytes give three hex parts with
                        // two dashes.
                        string mac = "";
                        foreach (byte bMac in message.Data)
                        {
                            if (mac.Length > 0)
                                mac += '-';
                            mac += TelriTor.Tools.Converters.HexConverter.toHex(bMac);
                        }
                        MacAddress = mac;
                    }
                    break;
                case ((int)Links.LINK_XPORTACT_XPORTGETSUBNET):
                    if (message.Data != null)
                    {
                        DataSetting dsIP = new DataSetting(BDataType.DTYPE_IP.ToString(), BVariableType.VTYPE_ARRAY04.ToString());
                        string strSubnet = dsIP.ConvertDataArrayToString(message.Data);
                        if (strSubnet != null)
                            Subnet = strSubnet;
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Queries the module directly by IpAddress. It returns false when no answer comes from
        /// that address, because the helper then yields string.Empty and MacAddress is overwritten
        /// with it.
        /// </summary>
        public bool GetMacAddress()
        {
            MacAddress = GetMacAddressFromIP(IpAddress);
            return MacAddress != string.Empty;
        }

        /// <summary>
        /// The static helper returns "" on any failure, so false means no DNS answer and DnsServer
        /// has been set to "".
        /// </summary>
        public bool GetDnsServer()
        {
            DnsServer = GetDnsServer(this.IpAddress);
            return dnsServer != string.Empty;
        }

        private void testDeviceInfoXml()
        {
            // Runs on the ThreadManager thread; the event below is raised on that thread as well.
            GarrevexDevice bd = getDeviceFromXml();
            if (EventXportTestDeviceXmlDone != null)
                EventXportTestDeviceXmlDone(this, bd);
        }

        public void TestDeviceInfoXml()
        {
            // Returns at once; the result arrives only through EventXportTestDeviceXmlDone.
            ThreadManager.Start(new ThreadStart(testDeviceInfoXml), "Xport.testDeviceInfoXml");
        }

        private void testServicePort()
        {
            // false addresses the setup query to this module's own IP instead of broadcasting and
            // adopts whatever MAC it answers with.
            GetNetworkSettings(false);
            if (EventXportTestServicePortDone != null)
                EventXportTestServicePortDone(this);
        }

        public void TestServicePort()
        {
            // Returns at once; read XportServicePortReachable when EventXportTestServicePortDone
            // fires.
            ThreadManager.Start(new ThreadStart(testServicePort), "Xport.testServicePort");
        }

        /// <summary>
        /// Sends GETIPNUMBER and waits up to about five seconds for the reply, which sets
        /// CommunicationPossible through ProcessMessage. The connect loop makes up to eleven
        /// Connect calls and returns without raising the done event if the last one is reached.
        /// </summary>
        private void testCommunicationPort()
        {
            RealTcpConnection tcp = ConnectionManager.GetRealTcpConnection(this.ipAddress);
            if (tcp != null)
            {
                bool wasConnected = tcp.Connected;
                if (!wasConnected)
                {
                    int timesTried = 0;
                    while (!tcp.Connected)
                    {
                        tcp.Connect();
                        ++timesTried;
                        if (timesTried > 10)
                            return;
                        Thread.Sleep(100);
                    }
                }
                // Added before sending so the reply handlers can remove it. The wait below runs
                // until the whole shared list is empty, not only this link.
                linksRequested.Add((int)Links.LINK_XPORTACT_GETIPNUMBER);
                GarrevexMessage bm = new GarrevexMessage(this.deviceNr, (int)Links.LINK_XPORTACT_GETIPNUMBER);
                bm.EventReplyReceived += new GarrevexMessage.EventGarrevexMessageDelegate(bm_EventReplyReceived);
                // This handler sees every message on the connection and, unlike
                // connection_EventMessageReceived, does not filter by connection name.
                tcp.EventMessageReceived += new RealConnection.EventMessageDelegate(realTcp_EventMessageReceived);
                tcp.SendMessage(bm);
                // The resend check comes before the decrement, so the message goes out again at
                // once (50) and then at 40, 30, 20 and 10. That makes six sends over about five
                // seconds.
                int sleepCount = 50;
                while (linksRequested.Count > 0 && sleepCount > 0)
                {
                    if (sleepCount % 10 == 0)
                        tcp.SendMessage(bm);
                    --sleepCount;
                    Thread.Sleep(100);
                }
                tcp.EventMessageReceived -= new RealConnection.EventMessageDelegate(realTcp_EventMessageReceived);
                if (!wasConnected)
                    tcp.Disconnect();
                if (EventXportTestCommunctionDone != null)
                    EventXportTestCommunctionDone(this);
            }
        }

        /// <summary>
        /// Decodes the message and drops its masked link from linksRequested. List.Remove returns
        /// false and does nothing when the link is absent.
        /// </summary>
        void realTcp_EventMessageReceived(RealConnection connection, GarrevexMessage bm)
        {
            ProcessMessage(bm);
            linksRequested.Remove(bm.Link & 0x7FFF);
        }

        public void TestCommunicationPort()
        {
            // Returns at once; completion is signalled by EventXportTestCommunctionDone.
            ThreadManager.Start(new ThreadStart(testCommunicationPort), "Xport.testCommunicationPort");
        }

        /// <summary>
        /// Reply handler attached to the GETIPNUMBER message; it decodes the reply and clears the
        /// masked link like the connection handler.
        /// </summary>
        void bm_EventReplyReceived(GarrevexMessage reply)
        {
            ProcessMessage(reply);
            linksRequested.Remove(reply.Link & 0x7FFF);
        }

        void connection_EventMessageReceived(RealConnection conn, GarrevexMessage m)
        {
            // Only messages from the connection named after this module's IpAddress are decoded,
            // because other Xport instances may listen on the same connection.
            if (conn.Name == IpAddress)
            {
                this.ProcessMessage(m);
                if (linksRequested.Contains(m.Link & 0x7FFF))
                {
                    linksRequested.Remove(m.Link & 0x7FFF);
                }
            }
        }

        void connection_EventMessageSend(Connection conn, GarrevexMessage m)
        {
            communicationTested = true;
        }

        /// <summary>
        /// Reads configured IP, subnet, gateway and MAC through setup records, then fills
        /// DnsServer. With onMac true it broadcasts and picks the answer whose MAC equals
        /// MacAddress. With false it asks this module's own IP, takes the first answer and copies
        /// its MAC. It returns false only when record 0 gets no answer or an exception is caught,
        /// for example from parsing a null ipAddress.
        /// </summary>
        public bool GetNetworkSettings(bool onMac)
        {
            try
            {
                IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 0x777e);
                if (!onMac)
                    iPEndPoint = new IPEndPoint(IPAddress.Parse(this.ipAddress), 0x777e);
                SetupRecord srMac = null;
                List<SetupRecord> setupRecords = SetupRecord.GetXportSetupRecord(iPEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.QUERY_FIRMWARE_VERSION));
                // In each firmware-version answer the MAC sits in data bytes 20-25.
                foreach (SetupRecord sr in setupRecords)
                {
                    int counter = 0;
                    string mac = "";
                    byte[] btMac = new byte[6];
                    for (int i = 0; i < btMac.Length; ++i)
                        btMac[i] = sr.Data[20 + i];
                    foreach (byte bMac in btMac)
                    {
                        if (counter > 0)
                            mac += "-";
                        mac += TelriTor.Tools.Converters.HexConverter.toHex(bMac);
                        ++counter;
                    }
                    if (onMac)
                    {
                        if (mac == this.MacAddress)
                        {
                            srMac = sr;
                            break;
                        }
                    }
                    else
                    {
                        // Writes the field directly, so no EventXportChanged is raised for this
                        // MAC.
                        this.macAddress = mac;
                        srMac = sr;
                        break;
                    }
                }
                if (srMac != null)
                {
                    // Record 0 is requested from the same endpoint. The answer is matched to the
                    // firmware answer by comparing endpoint strings, address and port.
                    setupRecords = SetupRecord.GetXportSetupRecord(iPEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.GET_SETUPRECORD_0));
                    if (setupRecords.Count < 1)
                        return false;
                    foreach (SetupRecord srTemp in setupRecords)
                    {
                        if (srTemp.IpEnd.ToString() == srMac.IpEnd.ToString())
                        {
                            processSetupRecord(srTemp);
                            break;
                        }
                    }
                }
                // Runs even when no matching module was found, in which case DnsServer is usually
                // set to "".
                DnsServer = GetDnsServer(IpAddress);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Applies one setup-record answer. The sender's address becomes IpAddress, and receiving
        /// any answer marks the service port tested and reachable. The data layout depends on the
        /// answer type.
        /// </summary>
        private void processSetupRecord(SetupRecord sr)
        {
            IpAddress = sr.IpEnd.Address.ToString();
            xportServicePortTested = true;
            xportServicePortReachable = true;
            switch (sr.Cmd.ReceiveCommand)
            {
                case SetupRecord.XportCmd.enmXportCmd.GET_SETUPRECORD_0_ANSWER:
                case SetupRecord.XportCmd.enmXportCmd.QUERY_CONFIGURATION_ANSWER:
                    string ip = sr.Data[0].ToString();
                    ip = ip + "." + sr.Data[1].ToString();
                    ip = ip + "." + sr.Data[2].ToString();
                    ip = ip + "." + sr.Data[3].ToString();
                    int subnetBits = sr.Data[6];
                    string gw = sr.Data[12].ToString();
                    gw = gw + "." + sr.Data[13].ToString();
                    gw = gw + "." + sr.Data[14].ToString();
                    gw = gw + "." + sr.Data[15].ToString();
                    ConfigIpAddress = ip;
                    // Uses ipAddress, which was just set to the sender's address, not the
                    // configured IP.
                    Subnet = XportInfo.ConvertSubnet(ipAddress, subnetBits);
                    Gateway = gw;
                    break;
                case SetupRecord.XportCmd.enmXportCmd.QUERY_FIRMWARE_VERSION_ANSWER:
                    byte[] btMac = new byte[6];
                    // Firmware answers carry the MAC in bytes 20-25, as in GetNetworkSettings.
                    Array.Copy(sr.Data, 20, btMac, 0, 6);
                    MacAddress = XportInfo.MACtoString(btMac);
                    break;
                case SetupRecord.XportCmd.enmXportCmd.SET_SETUPRECORD_3_ANSWER:
                    // Record 3 holds the DNS server in bytes 88-91; shorter data leaves DnsServer
                    // unchanged.
                    if (sr.Data.Length >= 92)
                    {
                        string dns = sr.Data[88].ToString();
                        dns = dns + "." + sr.Data[89].ToString();
                        dns = dns + "." + sr.Data[90].ToString();
                        dns = dns + "." + sr.Data[91].ToString();
                        DnsServer = dns;
                    }
                    break;
                default: break;
            }
        }

        public override string ToString()
        {
            return MacAddress + "[" + IpAddress + "]";
        }

        public override bool Equals(object obj)
        {
            if (obj is Xport)
            {
                Xport other = (Xport)obj;
                // IP and MAC must always match. SEARCH_DEVICE needs nothing more, FULL also
                // compares config IP, subnet and gateway, and any other CompareType gives false.
                // The result depends on the static GarrevexDevice.CompareType at call time.
                if (IpAddress == other.IpAddress && MacAddress == other.MacAddress)
                {
                    switch (GarrevexDevice.CompareType)
                    {
                        case GarrevexDevice.enmCompareType.SEARCH_DEVICE:
                            return true;
                        case GarrevexDevice.enmCompareType.FULL:
                            if (configIpAddress == other.configIpAddress && subnet == other.subnet && gateway == other.gateway)
                                return true;
                            break;
                    }
                }
                return false;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Null-aware equality. Two nulls are equal, a null left and a non-null right are unequal,
        /// and a non-null left defers to Equals, which returns false for a null argument.
        /// </summary>
        public static bool operator ==(Xport xp1, Xport xp2)
        {
            if (!ReferenceEquals(xp1, null))
                return xp1.Equals(xp2);
            return ReferenceEquals(xp2, null);
        }

        public static bool operator !=(Xport xp1, Xport xp2)
        {
            // Defined through == so both operators always agree.
            return !(xp1 == xp2);
        }

        /// <summary>
        /// Asks the module directly and accepts only an answer sent from ipAddress itself. An
        /// unparsable address makes IPAddress.Parse throw, and nothing here catches it.
        /// </summary>
        private static string GetMacAddressFromIP(string ipAddress)
        {
            IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse(ipAddress), 0x777e);
            List<SetupRecord> setupRecords = SetupRecord.GetXportSetupRecord(iPEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.QUERY_FIRMWARE_VERSION));
            foreach (SetupRecord sr in setupRecords)
            {
                if (sr.IpEnd.Address.ToString() == ipAddress)
                {
                    byte[] btMac = new byte[6];
                    Array.Copy(sr.Data, 20, btMac, 0, 6);
                    return XportInfo.MACtoString(btMac);
                }
            }
            return string.Empty;
        }

        public static bool SetNetworkSettings(string strMac, string strIP)
        {
            // Missing subnet and gateway are passed as "Auto" and a missing DNS as "", which skips
            // the DNS step.
            return SetNetworkSettings(strMac, strIP, "Auto", "Auto");
        }

        public static bool SetNetworkSettings(string strMac, string strIP, string subnet)
        {
            return SetNetworkSettings(strMac, strIP, subnet, "Auto");
        }

        public static bool SetNetworkSettings(string strMac, string strIP, string subnet, string gateway)
        {
            return SetNetworkSettings(strMac, strIP, subnet, gateway, "");
        }

        /// <summary>
        /// Finds the module by MAC through a broadcast firmware query. In the local subnet it
        /// rewrites setup record 0 with the new IP (bytes 0-3), subnet byte (6) and gateway (12-15)
        /// and sends it. A non-empty dns then goes through SetDnsServer. It returns false when no
        /// MAC matches, the module does not confirm, or any exception is caught.
        /// </summary>
        public static bool SetNetworkSettings(string strMac, string strIP, string subnet, string gateway, string dns)
        {
            try
            {
                IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 0x777e);
                SetupRecord srMac = null;
                List<SetupRecord> setupRecords = SetupRecord.GetXportSetupRecord(iPEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.QUERY_FIRMWARE_VERSION));
                foreach (SetupRecord sr in setupRecords)
                {
                    int counter = 0;
                    string mac = "";
                    byte[] btMac = new byte[6];
                    for (int i = 0; i < btMac.Length; ++i)
                        btMac[i] = sr.Data[20 + i];
                    foreach (byte bMac in btMac)
                    {
                        if (counter > 0)
                            mac += "-";
                        mac += TelriTor.Tools.Converters.HexConverter.toHex(bMac);
                        ++counter;
                    }
                    // Compared with the exact '-'-joined hex string built above, so strMac must
                    // use the same format.
                    if (mac == strMac)
                    {
                        srMac = sr;
                        break;
                    }
                }
                if (srMac != null)
                {
                    // A module in the local subnet is addressed directly at the endpoint it
                    // answered from, and the first record-0 answer is taken as the template to
                    // modify.
                    if (TelriTor.Tools.NetworkFunctions.InSameSubnet(srMac.IpEnd.Address.ToString()))
                    {
                        setupRecords = SetupRecord.GetXportSetupRecord(srMac.IpEnd, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.GET_SETUPRECORD_0));
                        srMac = null;
                        if (setupRecords.Count >= 1)
                            srMac = setupRecords[0];
                    }
                    else
                    {
                        // Outside the local subnet a 16-byte SET_IPADDRESS packet is broadcast
                        // instead. Only the IP changes on this path, and true is returned without
                        // checking any answer.
                        byte[] ipTemp = XportInfo.IPtoByteArray(strIP);
                        byte[] macBTemp = XportInfo.MACtoByteArray(strMac);
                        byte[] ipmacTemp = new byte[16];
                        ipmacTemp[0] = 0x49;
                        ipmacTemp[1] = 0x50;
                        ipmacTemp[2] = 0x2D;
                        ipmacTemp[3] = 0x53;
                        ipmacTemp[4] = 0x45;
                        ipmacTemp[5] = 0x54;
                        ipmacTemp[6] = 0x55;
                        ipmacTemp[7] = 0x50;
                        ipmacTemp[8] = 0x00;
                        ipmacTemp[9] = 0x00;
                        // Bytes 10 and 11 take the last two MAC bytes; for a six-byte MAC those
                        // are bytes 4 and 5. Bytes 12-15 hold the new IP.
                        ipmacTemp[10] = macBTemp[macBTemp.Length - 2];
                        ipmacTemp[11] = macBTemp[macBTemp.Length - 1];
                        ipmacTemp[12] = ipTemp[0];
                        ipmacTemp[13] = ipTemp[1];
                        ipmacTemp[14] = ipTemp[2];
                        ipmacTemp[15] = ipTemp[3];
                        SetupRecord.SendXportSetupRecord(iPEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.SET_IPADDRESS), ipmacTemp, true);
                        return true;
                    }

                }
                if (srMac != null)
                {
                    // The template record is changed in place and sent back as a configuration
                    // write, so all other bytes keep the module's current values.
                    srMac.Cmd = SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.SET_CONFIGURATION_IP);
                    byte[] ip = XportInfo.IPtoByteArray(strIP);
                    byte[] gw = XportInfo.IPtoByteArray(gateway);
                    byte sub = XportInfo.ConvertSubnetToByte(subnet);
                    for (int i = 0; i < 4; ++i)
                    {
                        srMac.Data[i] = ip[i];
                        srMac.Data[12 + i] = gw[i];
                    }
                    srMac.Data[6] = sub;
                    if (dns != "")
                    {
                        // With a DNS value the configuration is sent first. Only a
                        // SET_CONFIGURATION_ANSWER reply leads to the DNS write; any other reply
                        // ends in false.
                        SetupRecord.XportCmd.enmXportCmd reply = SetupRecord.SendXportSetupRecord(srMac, false);
                        if (reply == SetupRecord.XportCmd.enmXportCmd.SET_CONFIGURATION_ANSWER)
                            return SetDnsServer(srMac.IpEnd.Address.ToString(), dns);
                    }
                    else
                    {
                        SetupRecord.XportCmd.enmXportCmd reply = SetupRecord.SendXportSetupRecord(srMac, true);
                        return reply == SetupRecord.XportCmd.enmXportCmd.SET_CONFIGURATION_ANSWER;
                    }

                }
            }
            catch
            {

            }
            return false;
        }

        /// <summary>
        /// Broadcasts a setup-record-3 request and reads bytes 88-91 from the answer sent by strIP.
        /// It returns "" when no answer matches, the data is shorter than 92 bytes, or an exception
        /// is caught.
        /// </summary>
        public static string GetDnsServer(string strIP)
        {
            try
            {
                // Parsing strIP here makes an invalid address end in the catch and return "".
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(strIP), 0x777e);
                IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 0x777e);
                List<SetupRecord> setupRecords = SetupRecord.GetXportSetupRecord(iPEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.GET_SETUPRECORD_3));
                SetupRecord sr = null;
                if (setupRecords.Count >= 1)
                {
                    foreach (SetupRecord srTemp in setupRecords)
                    {
                        if (srTemp.IpEnd.Address.ToString() == strIP)
                        {
                            sr = srTemp;
                            break;
                        }
                    }
                }
                if (sr != null && sr.Data.Length >= 92)
                {
                    string dns = sr.Data[88].ToString();
                    dns = dns + "." + sr.Data[89].ToString();
                    dns = dns + "." + sr.Data[90].ToString();
                    dns = dns + "." + sr.Data[91].ToString();
                    return dns;
                }
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// Reads setup record 3 directly from the module, replaces bytes 88-91 with the new DNS
        /// address and writes the whole record back. It returns true only on a
        /// SET_SETUPRECORD_3_ANSWER reply; fewer than 92 bytes or no answer gives false.
        /// </summary>
        public static bool SetDnsServer(string strIP, string dnsServer)
        {
            try
            {
                IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Parse(strIP), 0x777e);
                List<SetupRecord> setupRecords = SetupRecord.GetXportSetupRecord(localEndPoint, SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.GET_SETUPRECORD_3));
                SetupRecord sr = null;

                // The first answer is used without checking which endpoint sent it.
                if (setupRecords.Count >= 1)
                    sr = setupRecords[0];
                if (sr != null)
                {
                    byte[] dns = XportInfo.IPtoByteArray(dnsServer);
                    if (sr.Data.Length >= 92)
                    {
                        sr.Cmd = SetupRecord.XportCmd.GetCommand(SetupRecord.XportCmd.enmXportCmd.SET_SETUPRECORD_3);
                        sr.Data[88] = dns[0];
                        sr.Data[89] = dns[1];
                        sr.Data[90] = dns[2];
                        sr.Data[91] = dns[3];
                        SetupRecord.XportCmd.enmXportCmd reply = SetupRecord.SendXportSetupRecord(sr, true);
                        return (reply == SetupRecord.XportCmd.enmXportCmd.SET_SETUPRECORD_3_ANSWER);
                    }
                }
            }
            catch
            {

            }
            return false;
        }
        #endregion
        #region public static functions

        public static bool SearchBusy()
        {
            // Reports whether a SetupRecord exchange is running, which is what a search uses.
            return SetupRecord.Busy();
        }

        public static void StopSearchForXports()
        {
            // Stops only when something is running.
            if (SetupRecord.Busy())
                SetupRecord.Stop();
        }

        public static void SearchForXportsAsync(XportSearchForXportAsyncCallback callback)
        {
            // The one-element argument array selects the full search in the worker thread; the
            // callback runs on that worker thread.
            ThreadManager.Start(new ParameterizedThreadStart(searchForXportsAsyncThread), "Xport.SearchForXportsAsync", new object[] { callback });
        }

        public static void SearchForXportsAsync(XportSearchForXportAsyncCallback callback, IPAddress from, IPAddress to)
        {
            // The three-element array carries the callback and the address range in that order.
            ThreadManager.Start(new ParameterizedThreadStart(searchForXportsAsyncThread), "Xport.SearchForXportsAsync", new object[] { callback, from, to });
        }

        /// <summary>
        /// Unpacks the array built by SearchForXportsAsync. The finally block hands the result to
        /// the callback even when the search throws, with Success false and Xports null, and the
        /// exception still propagates on the worker thread. Arrays of other lengths produce no
        /// callback.
        /// </summary>
        private static void searchForXportsAsyncThread(object obj)
        {
            AsyncResult result = new AsyncResult();
            if (obj != null && obj.GetType().IsArray)
            {
                object[] os = (object[])obj;
                XportSearchForXportAsyncCallback callback = (XportSearchForXportAsyncCallback)os[0];
                if (os.Length == 1)
                {
                    try
                    {
                        result.Xports = SearchForXports();
                        result.Success = true;
                    }
                    finally
                    {
                        if (callback != null)
                            callback(result);
                    }
                }
                else if (os.Length == 3)
                {
                    IPAddress from = (IPAddress)os[1];
                    IPAddress to = (IPAddress)os[2];
                    try
                    {
                        result.Xports = SearchForXports(from, to);
                        result.Success = true;
                    }
                    finally
                    {
                        if (callback != null)
                            callback(result);
                    }
                }
            }
        }

        public static List<Xport> SearchForXports()
        {
            return SearchForXports(null, null);
        }

        /// <summary>
        /// Both bounds null searches everything and both set searches that range. Exactly one null
        /// bound skips the search and returns an empty list.
        /// </summary>
        public static List<Xport> SearchForXports(IPAddress from, IPAddress to)
        {
            List<Xport> lstXports = new List<Xport>();
            List<XportInfo> xis = null;
            if (from == null && to == null)
                xis = XportInfo.Search();
            else if (from != null && to != null)
                xis = XportInfo.Search(from, to);
            if (xis != null)
            {
                foreach (XportInfo xi in xis)
                {
                    // Each XportInfo becomes an Xport through Create, one per result in search
                    // order.
                    Xport xport = Xport.Create(xi);
                    lstXports.Add(xport);
                }
            }
            return lstXports;
        }
        #endregion
        #region public functions

        /// <summary>
        /// Fetches the module's device info XML and builds the matching GarrevexDevice. When the
        /// XML gives a positive TCP port, it is also applied to the shared ConnectionManager
        /// connection. Any exception is swallowed, and the device is returned as far as it was
        /// filled, or null.
        /// </summary>
        public GarrevexDevice getDeviceFromXml()
        {
            XportDeviceInfoXml xml = XportDeviceInfoXml.GetDeviceInfoXml(ipAddress);
            // Rewritten on every call, so a failed fetch clears an earlier success.
            deviceXmlReachAble = (xml != null);
            GarrevexDevice bd = null;
            if (xml != null && ipAddress != null)
            {
                RealTcpConnection tcpConn = ConnectionManager.GetRealTcpConnection(this.ipAddress);
                if (tcpConn != null && xml.TcpPort > 0)
                {
                    tcpConn.Port = xml.TcpPort;
                }
                try
                {
                    bd = GarrevexDevice.CreateDevice(xml.DeviceId);
                    if (bd != null)
                    {
                        // An unknown device id is replaced by an UnknownNetworkDevice so the
                        // result can still carry a TCP connection.
                        if (bd is UnknownDevice)
                        {
                            bd = new UnknownNetworkDevice();
                        }
                        bd.DeviceNr = xml.DeviceNr;
                        bd.Name = xml.Name;
                        bd.SoftwareVersion = xml.SwVersion;
                        if (bd is Sni)
                        {
                            Sni sni = (Sni)bd;
                            // Gives an Sni a reference back to this Xport.
                            sni.Xport = this;
                        }
                        // Written to the fields directly, so no EventXportChanged is raised for
                        // these versions.
                        swVersion = xml.XwVersion;
                        hwVersion = xml.HwVersion;
                        bd.Connection = new TCPConnection(ipAddress, xml.TcpPort);
                    }
                }
                catch
                {
                }
            }
            return bd;
        }

        public static Xport Create(XportInfo info)
        {
            // Property setters run inside the object initializer, but no handlers exist yet, so no
            // events reach anyone.
            return new Xport
            {
                IpAddress = info.UsedIp,
                ConfigIpAddress = info.ConfigIp,
                Gateway = info.Gateway,
                Subnet = info.Subnet,
                MacAddress = info.MacAddress
            };
        }
        #endregion
        #region public enumerations
        /// <summary>
        /// Link numbers carried by GarrevexMessage. ProcessMessage matches them against Link &amp;
        /// 0x7FFF, and every value here is below 32768, so each survives that mask unchanged.
        /// </summary>
        public enum Links
        {
            LINK_XPORTACT_RESETXPORT = 31776,
            LINK_XPORTACT_GETIPNUMBER = 31792,
            LINK_XPORTACT_GETXPORTSTATUS = 31796,
            LINK_XPORTACT_GETXPORTSWVERSION = 31797,
            LINK_XPORTACT_GETXPORTCONNECTEDIP = 31798,
            LINK_XPORTACT_XPORTSETIP = 31968,
            LINK_XPORTACT_XPORTSETSUBNET = 31969,
            LINK_XPORTACT_XPORTSETGATEWAY = 31970,
            LINK_XPORTACT_XPORTSETDNS = 31971,
            LINK_XPORTACT_XPORTSETTINGS = 31972,
            LINK_XPORTACT_XPORTGETIP = 31973,
            LINK_XPORTACT_XPORTGETSUBNET = 31974,
            LINK_XPORTACT_XPORTGETGATEWAY = 31975,
            LINK_XPORTACT_XPORTGETDNS = 31976,
            LINK_XPORTACT_XPORTGETMAC = 31977,
            LINK_XPORTACT_GETXPORTCHANNELINFO1 = 31978,
            LINK_XPORTACT_GETXPORTCHANNELINFO2 = 31979,
            LINK_XPORTACT_GETXPORTCHANNELINFO3 = 31980,
            LINK_XPORTACT_GETXPORTCHANNELINFO4 = 31981,
            LINK_XPORTACT_TUNNELALIVE = 32763,
            LINK_XPORTACT_SNICONNECT = 32764,
        }
        #endregion
        #region public classes
        /// <summary>
        /// Filled by searchForXportsAsyncThread. Success stays false and Xports null when the
        /// search threw.
        /// </summary>
        public class AsyncResult
        {
            public List<Xport> Xports;
            public bool Success;
        }

        /// <summary>
        /// Called on the worker thread started by SearchForXportsAsync, not on the caller's thread.
        /// </summary>
        public delegate void XportSearchForXportAsyncCallback(AsyncResult result);
        #endregion
    }
}
