using TelriTor.Communication.Connections;
using TelriTor.Tools.Types;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Class for reporting a lot of CanBus information
    /// </summary>
    public interface ICanBusInfoDevice
    {
        /// <summary>
        /// Read the state of the specified can bus line
        /// </summary>
        /// <param name="index">0 = bus A, 1 = bus B</param>
        /// <returns></returns>
        string GetCanStatus(int index);
        /// <summary>
        /// These take the same bus index as GetCanStatus: 0 is bus A and 1 is bus B.
        /// </summary>
        string GetCanDoubleState(int index);
        string GetCanSpeed(int index);
        /// <summary>
        /// The Link members return link names or addresses, not values read from the device.
        /// </summary>
        string GetCanSpeedLink(int index);
        string GetCanErrorDelayLink(int index);
    }
}
