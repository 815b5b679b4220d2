using System;
using System.Collections.Generic;
using TelriTor.Communication;

namespace TelriTor.Devices.Tools
{
    /// <summary>
    /// Keeps the registered devices' Alive state: a device that was quiet for AliveInterval gets
    /// its AliveMessages, and one that answered nothing for AliveTimeout is no longer alive.
    /// </summary>
    public class AliveChecker
    {
        /// <summary>
        /// A device quiet for this long is sent its alive messages.
        /// </summary>
        private static readonly TimeSpan AliveInterval = TimeSpan.FromSeconds(2);

        /// <summary>
        /// A device that sent nothing for this long is not alive.
        /// </summary>
        private static readonly TimeSpan AliveTimeout = TimeSpan.FromSeconds(6);

        private readonly object locker = new object();
        private List<IAliveDevice> devices = new List<IAliveDevice>();

        /// <summary>
        /// Adds a device; null and devices already registered are ignored.
        /// </summary>
        public void Register(GarrevexDevice device)
        {
            IAliveDevice ad = device as IAliveDevice;
            if (ad == null)
                return;
            lock (locker)
            {
                if (!devices.Contains(ad))
                    devices.Add(ad);
            }
        }

        /// <summary>
        /// Removes a device.
        /// </summary>
        public void UnRegister(GarrevexDevice device)
        {
            IAliveDevice ad = device as IAliveDevice;
            if (ad == null)
                return;
            lock (locker)
            {
                devices.Remove(ad);
            }
        }

        /// <summary>
        /// Removes every device.
        /// </summary>
        public void ClearDevices()
        {
            lock (locker)
            {
                devices.Clear();
            }
        }

        /// <summary>
        /// Makes the next tick send the alive messages of every device at once.
        /// </summary>
        public void Reset()
        {
            lock (locker)
            {
                foreach (IAliveDevice ad in devices)
                {
                    ad.LastAliveSend = DateTime.MinValue;
                }
            }
        }

        /// <summary>
        /// Sends the alive messages that are due and updates Alive.
        /// </summary>
        public void TimerTick()
        {
            List<IAliveDevice> current;
            lock (locker)
            {
                current = new List<IAliveDevice>(devices);
            }
            DateTime now = DateTime.Now;
            foreach (IAliveDevice ad in current)
            {
                bool alive = now - ad.LastReceived < AliveTimeout;
                if (ad.Alive != alive)
                    ad.Alive = alive;

                DateTime lastActivity = ad.LastReceived > ad.LastSend ? ad.LastReceived : ad.LastSend;
                if (now - lastActivity >= AliveInterval && now - ad.LastAliveSend >= AliveInterval)
                {
                    ad.LastAliveSend = now;
                    List<GarrevexMessage> messages = ad.AliveMessages;
                    if (messages != null && messages.Count > 0)
                        NetworkInterface.Send(messages);
                }
            }
        }
    }
}
