using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Data;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;
using log4net;

namespace TelriTor.Devices.Tools
{
    /// <summary>
    /// Device whose connection is kept alive. The send and receive times decide when AliveMessages
    /// are sent again.
    /// </summary>
    public interface IAliveDevice
    {
        /// <summary>
        /// Is the device alive?
        /// </summary>
        bool Alive { get; set; }

        /// <summary>
        /// Name of the device.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Collect all messages that has to be send to check for keeping alive
        /// </summary>
        List<GarrevexMessage> AliveMessages { get; }

        /// <summary>
        /// Router for all messages coming from the device
        /// </summary>
        /// <param name="message"></param>
        ControlData ProcessMessage(GarrevexMessage message);

        /// <summary>
        /// Time of the last alive
        /// </summary>
        DateTime LastAliveSend { get; set; }

        /// <summary>
        /// Time of the last send event
        /// </summary>
        DateTime LastSend { get; set; }

        /// <summary>
        /// Time of the last received event
        /// </summary>
        DateTime LastReceived { get; set; }
    }
}
