using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Data;

namespace TelriTor.Devices.Tools
{
    /// <summary>
    /// Device that is checked by sending GetCheckMessages and routing the answers back through
    /// ProcessMessage.
    /// </summary>
    public interface ICheckDevice
    {
        /// <summary>
        /// Collect the messages to inspect
        /// </summary>
        /// <returns></returns>
        List<GarrevexMessage> GetCheckMessages();

        /// <summary>
        /// Process incoming messages
        /// </summary>
        /// <param name="message">Message to process</param>
        /// <returns></returns>
        ControlData ProcessMessage(GarrevexMessage message);
    }
}
