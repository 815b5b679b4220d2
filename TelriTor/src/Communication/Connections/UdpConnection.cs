namespace TelriTor.Communication.Connections
{
    /// <summary>
    /// A device reached over UDP. Its name is "udp:ip:port".
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(UdpConnection))]
    public class UdpConnection : Connection
    {
        public UdpConnection() { }

        /// <summary>
        /// A connection to the address and port.
        /// </summary>
        public UdpConnection(string ipAddress, int port)
        {
            this.port = port;
            IpAddress = ipAddress;
        }

        private string ipAddress;
        /// <summary>
        /// The device's address.
        /// </summary>
        public string IpAddress
        {
            get { return ipAddress; }
            set
            {
                if (ipAddress != value)
                {
                    ipAddress = value;
                    RealConnection = ConnectionManager.GetRealConnection(this, true);
                }
            }
        }

        private int port = 8080;
        /// <summary>
        /// The device's UDP port, 8080 by default.
        /// </summary>
        public int Port
        {
            get { return port; }
            set
            {
                if (port != value)
                {
                    port = value;
                    RealConnection = ConnectionManager.GetRealConnection(this, true);
                }
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public override string Name { get { return "udp:" + ipAddress + ":" + port; } }

        [System.Xml.Serialization.XmlIgnore]
        public override string ListName { get { return "UDP: " + ipAddress; } }

        public override string ToString()
        {
            return "UDP [" + Name + "] ";
        }
    }
}
