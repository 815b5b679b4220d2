using System;

namespace TelriTor.Devices
{
    /// <summary>
    /// Completes a device found on a bus: asks it for its name and software version once a second
    /// until both arrived, at most ten times.
    /// </summary>
    public class DeviceInfoCollector
    {
        private const int MAX_TRIES = 10;
        private readonly GarrevexDevice device;
        private DateTime lastAsk = DateTime.MinValue;
        private int tries;

        public DeviceInfoCollector(GarrevexDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// True when name and version arrived or the tries are used up.
        /// </summary>
        public bool Done
        {
            get { return device == null || (device.NameReceived && device.SoftwareVersionReceived) || tries >= MAX_TRIES; }
        }

        /// <summary>
        /// Called periodically; asks again for what is still missing.
        /// </summary>
        public void TimerTick()
        {
            if (Done || DateTime.Now - lastAsk < TimeSpan.FromSeconds(1))
                return;
            lastAsk = DateTime.Now;
            tries++;
            if (!device.NameReceived)
                device.GetName();
            if (!device.SoftwareVersionReceived)
                device.GetSoftwareVersion();
        }
    }
}
