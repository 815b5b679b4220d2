using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Interface for a device reachable through a connection.
    /// </summary>
    public interface IDeviceContainer
    {
        /// <summary>
        /// Connection to the device
        /// </summary>
        Connection Connection { get; }

        /// <summary>
        /// Device ID in the network
        /// </summary>
        int DeviceNr { get; set; }

        /// <summary>
        /// Start a connection to reset the device.
        /// </summary>
        /// <returns></returns>
        bool ResetDevice();
    }
}
