using System;
using System.IO.Ports;

namespace TelriTor.Communication.Connections
{
    /// <summary>
    /// A device reached over a serial port. Its name is the port name.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(RS232Connection))]
    public class RS232Connection : Connection
    {
        public RS232Connection() { }

        /// <summary>
        /// A connection over the named port.
        /// </summary>
        public RS232Connection(string portName)
        {
            PortName = portName;
        }

        private string portName = "";
        /// <summary>
        /// The serial port, e.g. COM1 or /dev/ttyS0.
        /// </summary>
        public string PortName
        {
            get { return portName; }
            set
            {
                if (portName != value)
                {
                    portName = value;
                    RealConnection = ConnectionManager.GetRealConnection(this, true);
                }
            }
        }

        /// <summary>
        /// The port name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public override string Name { get { return portName ?? ""; } }

        [System.Xml.Serialization.XmlIgnore]
        public override string ListName { get { return "COM: " + portName; } }

        /// <summary>
        /// The serial ports of this computer, sorted.
        /// </summary>
        public static string[] GetAvailablePorts()
        {
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            return ports;
        }

        public override string ToString()
        {
            return "RS232 [" + Name + "] ";
        }
    }
}
