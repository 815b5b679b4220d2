using System;
using System.Collections.Generic;

namespace TelriTor.Devices.Tools
{
    /// <summary>
    /// Follows the network devices of the project to a new IP address (DHCP) through a
    /// NetworkDeviceChecker and reports a change.
    /// </summary>
    public static class IpChecker
    {
        public delegate void IpChangedDelegate(string ipFrom, string ipTo);

        /// <summary>
        /// Raised when a network device was found at another address.
        /// </summary>
        public static event IpChangedDelegate IpChanged;

        private static NetworkDeviceChecker checker = null;
        private static int interval = 0;

        /// <summary>
        /// Seconds between two checks.
        /// </summary>
        public static int Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        /// <summary>
        /// The devices whose TCP addresses follow a changed network device.
        /// </summary>
        public static List<GarrevexDevice> Devices { get; set; }

        /// <summary>
        /// The network devices to check.
        /// </summary>
        public static List<NetworkDevice> NetworkDevices { get; set; }

        /// <summary>
        /// Hands the devices to the checker and runs the search when it is due.
        /// </summary>
        public static void TimerTick()
        {
            if (checker == null)
            {
                checker = new NetworkDeviceChecker();
                checker.EventNetworkDeviceIPChanged += checker_EventNetworkDeviceIPChanged;
                checker.ForceUpdate();
            }
            // The checker counts in minutes.
            checker.IntervalTime = Math.Max(1, (interval + 59) / 60);

            List<GarrevexDevice> all = new List<GarrevexDevice>();
            if (Devices != null)
                all.AddRange(Devices);
            checker.UnregisterAll();
            if (NetworkDevices != null)
            {
                foreach (NetworkDevice nd in NetworkDevices)
                {
                    checker.Register(nd);
                    if (nd.Device != null)
                        all.Add(nd.Device);
                }
            }
            checker.AllDevices = all;
            checker.TimerTick();
        }

        /// <summary>
        /// Stops the checker; the next tick starts a new one that searches at once.
        /// </summary>
        public static void Reset()
        {
            if (checker != null)
            {
                checker.EventNetworkDeviceIPChanged -= checker_EventNetworkDeviceIPChanged;
                checker.UnregisterAll();
                checker = null;
            }
        }

        private static void checker_EventNetworkDeviceIPChanged(NetworkDevice nwDev)
        {
            // The checker reports before it changes the address, so only the old one is known here.
            if (IpChanged != null)
                IpChanged(nwDev.IpAddress, "");
        }
    }
}
