using System;
using TelriTor.Devices;

namespace TelriTor.Projects
{
    /// <summary>
    /// What a project remembers of one auto-detected COM port: whether it was active and the
    /// device found on it.
    /// </summary>
    [Serializable]
    public class AutoDetectSettings
    {
        /// <summary>
        /// Name of the COM port.
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// The detection on this port is active.
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// The device found on the port, or null.
        /// </summary>
        public GarrevexDevice Device { get; set; }

        public AutoDetectSettings()
        {
            PortName = "";
        }

        public AutoDetectSettings(string portName)
        {
            PortName = portName;
        }
    }
}
