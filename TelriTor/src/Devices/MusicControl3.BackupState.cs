/*
 * Defines the device's backup stages as a private nested enumeration.
 */
using TelriTor.Devices.Functions;
using System.Windows.Forms;

namespace TelriTor.Devices
{
    public partial class MusicControl3 : GarrevexDevice, IRtcDevice
    {
        /// <summary>
        /// Values run 0 to 6 in declared order, so START is the default.
        /// </summary>
        private enum enmBackupState {START, PREPARE_INPUTNAMES, INPUT_NAMES, PREPARE_TIMECLOCK, TIMECLOCK_NAMES, DONE, ERROR}
    }
}
