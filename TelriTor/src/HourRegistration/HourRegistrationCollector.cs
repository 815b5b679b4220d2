using System;
using System.Collections.Generic;
using TelriTor.Devices;
using TelriTor.Devices.Tools;
using TelriTor.Settings;

namespace TelriTor.HourRegistration
{
    /// <summary>
    /// Keeps the Scankey log, on which the hour registration rests, being collected: while enabled
    /// (licence present) it hands the Scankeys to LogCollector with the licence flag set.
    /// </summary>
    public static class HourRegistrationCollector
    {
        /// <summary>
        /// The settings of the program.
        /// </summary>
        public static GarrevexStudioSettings Settings { get; set; }

        /// <summary>
        /// The Scankeys whose accesses count.
        /// </summary>
        public static List<Scankey> AllDevices { get; set; }

        /// <summary>
        /// True while an hour registration licence code is present.
        /// </summary>
        public static bool Enabled { get; set; }

        /// <summary>
        /// Makes sure the log of the Scankeys is collected while the registration is enabled and
        /// logging is on in the settings.
        /// </summary>
        public static void Tick()
        {
            if (!Enabled || Settings == null || !Settings.LogEnabled || AllDevices == null)
                return;
            LogCollector.LicensePresent = true;
            List<GarrevexDevice> devices = LogCollector.AllDevices ?? new List<GarrevexDevice>();
            foreach (Scankey sk in AllDevices)
            {
                if (!devices.Contains(sk))
                    devices.Add(sk);
            }
            LogCollector.AllDevices = devices;
        }
    }
}
