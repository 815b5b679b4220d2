using System;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Devices.Functions;

namespace TelriTor.Devices.Tools
{
    /// <summary>
    /// Sets the clock of the registered devices that have one to the PC's time, every
    /// SyncInterval minutes.
    /// </summary>
    public class RtcSyncer
    {
        private readonly object locker = new object();
        private List<IRtcDevice> devices = new List<IRtcDevice>();

        /// <summary>
        /// Minutes between two synchronisations of a device.
        /// </summary>
        public int SyncInterval { get; set; }

        /// <summary>
        /// Adds a device that has a clock; other devices are ignored.
        /// </summary>
        public void Register(GarrevexDevice device)
        {
            IRtcDevice rtc = device as IRtcDevice;
            if (rtc == null)
                return;
            lock (locker)
            {
                if (!devices.Contains(rtc))
                    devices.Add(rtc);
            }
        }

        /// <summary>
        /// Removes every device.
        /// </summary>
        public void Clear()
        {
            lock (locker)
            {
                devices.Clear();
            }
        }

        /// <summary>
        /// Sends the time to each alive device whose last synchronisation is SyncInterval minutes
        /// old.
        /// </summary>
        public void TimerTick()
        {
            if (SyncInterval <= 0)
                return;
            List<IRtcDevice> current;
            lock (locker)
            {
                current = new List<IRtcDevice>(devices);
            }
            DateTime now = DateTime.Now;
            foreach (IRtcDevice rtc in current)
            {
                IAliveDevice ad = rtc as IAliveDevice;
                if (ad != null && !ad.Alive)
                    continue;
                if (rtc.RtcLastSync.AddMinutes(SyncInterval) <= now)
                {
                    rtc.RtcLastSync = now;
                    List<GarrevexMessage> messages = rtc.RtcSyncMessages(now);
                    if (messages != null && messages.Count > 0)
                        NetworkInterface.Send(messages);
                }
            }
        }
    }
}
