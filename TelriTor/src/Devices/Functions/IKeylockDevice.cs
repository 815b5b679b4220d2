using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Result of SetTempMasterCode. IDLE and BUSY mean the request is still in progress, and the
    /// others are final results.
    /// </summary>
    public enum enmSetMasterCodeStatus
    {
        IDLE,
        BUSY,
        INVALID,
        ERROR,
        TIMEOUT,
        DONE,
    }

    /// <summary>
    /// Interface for handling the temporary master code of a keylock
    /// </summary>
    internal interface IKeylockDevice
    {
        /// <summary>
        /// Get the temporary master code
        /// </summary>
        /// <returns></returns>
        string GetTempMasterValue();

        /// <summary>
        /// Set a new temporary master code
        /// </summary>
        /// <param name="newMasterCode">Master code to be send</param>
        /// <param name="responseCode">Master code to be accepted by KeyLock</param>
        enmSetMasterCodeStatus SetTempMasterCode(string newMasterCode, string responseCode);
    }
}
