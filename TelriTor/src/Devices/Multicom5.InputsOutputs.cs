/*
 * Declares the numeric identifiers for the Multicom5 device's inputs and outputs as two enums
 * nested in the partial class.
 */
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Management;


using TelriTor.Devices.Functions;
using TelriTor.Devices.DeviceParts;
using log4net;

namespace TelriTor.Devices
{
    public partial class Multicom5 : GarrevexNetworkDevice, IMulticom, IPhoneNumberContainer
    {
        public enum enmInput
        {
            OPEN,
            BELL,
            BLOCK,
            DN,
            BLOCK_IN,
            PCB_SWITCH,
            /// <summary>
            /// Extension inputs start at 0x10, leaving a gap after PCB_SWITCH (5), so EXTENSION_1
            /// is 16 and EXTENSION_8 is 23.
            /// </summary>
            EXTENSION_1 = 0x10,
            EXTENSION_2,
            EXTENSION_3,
            EXTENSION_4,
            EXTENSION_5,
            EXTENSION_6,
            EXTENSION_7,
            EXTENSION_8
        }

        public enum enmOutput
        {
            LOCK1,
            LOCK2,
            BUZZER,
            RELAIS,
            LED_CAN,
            LED_LAN,
            /// <summary>
            /// Output extensions use the same numbering as inputs, 16 through 23, after the
            /// built-in outputs 0 to 5.
            /// </summary>
            EXTENSION_1 = 0x10,
            EXTENSION_2,
            EXTENSION_3,
            EXTENSION_4,
            EXTENSION_5,
            EXTENSION_6,
            EXTENSION_7,
            EXTENSION_8
        }
    }
}
