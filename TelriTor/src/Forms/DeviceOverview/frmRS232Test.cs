using System.Collections.Generic;
using TelriTor.Communication.Connections;
using TelriTor.Devices;

namespace TelriTor.Forms.DeviceOverview
{
    /// <summary>
    /// Detects the device on one serial port: frmTestConnection over a single RS232 connection.
    /// "Use" closes it with OK and the found device in RS232Device.
    /// </summary>
    public class frmRS232Test : frmTestConnection
    {
        /// <summary>
        /// The serial port to test.
        /// </summary>
        public RS232Connection RS232Connection
        {
            get { return Connections != null && Connections.Count > 0 ? Connections[0] as RS232Connection : null; }
            set { Connections = new List<Connection> { value }; }
        }

        /// <summary>
        /// The device found on the port, or null.
        /// </summary>
        public GarrevexDevice RS232Device
        {
            get { return DetectedDevice; }
        }
    }
}
