/*
 * Represents a TCP endpoint as a host plus a port, which defaults to 8080, and can be built from a
 * "host:port" string. Each real change to either value asks ConnectionManager.GetRealConnection
 * for a new RealConnection. Name and ListName are derived and left out of XML.
 */
using System;

namespace TelriTor.Communication.Connections
{
	[System.Xml.Serialization.XmlInclude(typeof(TCPConnection))]
    public class TCPConnection : Connection
	{
		public TCPConnection(){}
		public TCPConnection(string ipAddress)
		{
            if (ipAddress != null) 
            {
				if (ipAddress.Contains(":"))
				{
                    this.IpAddress = ipAddress.Substring(0, ipAddress.IndexOf(':'));
					this.Port = int.Parse(ipAddress.Substring(ipAddress.IndexOf(':') + 1));
				}
				else this.IpAddress = ipAddress;
            }    
        }

		public TCPConnection(string ipAddress, int port)
		{
            if (ipAddress != null) this.IpAddress = ipAddress;
			// A zero or negative port keeps the default 8080.
			if (port > 0) this.Port = port;
		}

		private string ipAddress;
		public string IpAddress 
		{
			get { return ipAddress; }
			set 
			{
				// Setting the same value again skips the RealConnection lookup.
				if (ipAddress != value) 
				{
					ipAddress = value;
                    this.RealConnection = ConnectionManager.GetRealConnection(this, true);
				}
			}
		}
		
        private int port = 8080;
        public int Port
        {
			get { return this.port; }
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
        public override string Name
        {
            get { return ipAddress + ":" + port; }
        }
        
        public override string ToString()
		{
			return "TCP ["+this.Name+"] ";
		}

		[System.Xml.Serialization.XmlIgnore]
        public override string ListName
        {
            get
            {
                return "TCP: " + this.ipAddress;
            }
        }
    }
}
