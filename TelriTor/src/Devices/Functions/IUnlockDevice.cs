using System.Xml.Serialization;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Tools.Types;
using TelriTor.Devices.DeviceParts;
using TelriTor.Errors;
using TelriTor.Communication.Connections;
using TelriTor.Database;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// UNLOCK is a normal unlock and UNLOCK_LONG is a long unlock. Each is started through its own
    /// link.
    /// </summary>
    public enum enmUnlockStatus
    {
        IDLE, 
        UNLOCK,
        UNLOCK_LONG,
    }

    /// <summary>
    /// Unlock control is done by writing to the link numbers below. LinkUnlockStop cancels either
    /// kind of unlock.
    /// </summary>
    public interface IUnlockDevice
    {
        /// <summary>
        /// Status of the unlock connection
        /// </summary>
        enmUnlockStatus UnlockStatus { get; set; }

        /// <summary>
        /// List of unlock outputs on the keylock
        /// </summary>
        List<UnlockOutput> UnlockOutputs { get; }

        /// <summary>
        /// List of inputs to open while unlocking the keylock
        /// </summary>
        List<OpenInput> OpenInputs { get; }

        /// <summary>
        /// Link number to the keylock unlock status
        /// </summary>
        int LinkUnlockStatus { get; }

        /// <summary>
        /// Link number to trigger keylock unlock
        /// </summary>
        int LinkUnlockNormal { get; }

        /// <summary>
        /// Link number to trigger long keylock unlock
        /// </summary>
        int LinkUnlockLong { get; }

        /// <summary>
        /// Link number to use for cancel unlock.
        /// </summary>
        int LinkUnlockStop { get; }
    }
}
