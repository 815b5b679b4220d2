using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Data;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Interface used for synchronising the time of a device
    /// </summary>
    public interface IRtcDevice
    {
        /// <summary>
        /// Method to synchronise all messages that are under the RTC Node in the Model file
        /// </summary>
        List<GarrevexMessage> RtcSyncMessages(DateTime time);

        /// <summary>
        /// Link to the device specific time transmission, to be used when synchronisation is not called for all devices.
        /// </summary>
        string LinkNameGetTime { get; }

        /// <summary>
        /// Indication of the time of the last time synchronisation.
        /// </summary>
        DateTime RtcLastSync { get; set; }

        /// <summary>
        /// Directly write a timestamp to the device
        /// </summary>
        /// <param name="dateTime">Time to write to the device</param>
        void WriteTime(DateTime dateTime);
    }
}
