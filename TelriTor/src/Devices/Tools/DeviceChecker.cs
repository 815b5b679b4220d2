/*
 * Keeps a static queue of devices that still have check messages to send, and drives it from two
 * sides. Check queues a device and hooks the network message event. TimerTick, called
 * periodically, sends one device's pending messages at most every five seconds and rotates the
 * queue. The event handler lets the device named in each incoming message process it, and drops
 * that device once it has nothing left to send. Whichever path finds the queue empty unhooks the
 * handler.
 */
using System;
using System.Collections.Generic;
using TelriTor.Communication;

namespace TelriTor.Devices.Tools
{
    /// <summary>
    /// To control of device
    /// </summary>
    public static class DeviceChecker
    {
        #region Members
        /// <summary>
        /// List of check devices.
        /// </summary>
        private static List<ICheckDevice> checkDevices = new List<ICheckDevice>();

        /// <summary>
        /// Last time when controls.
        /// </summary>
        private static DateTime lastCheck = DateTime.Now.AddMinutes(-5);
        #endregion
        #region Methods
        /// <summary>
        /// Add to check device.
        /// </summary>
        /// <param name="bd">Is object to check device.</param>
        public static void Check(GarrevexDevice bd)
        {
            if (bd != null)
            {
                // The cast throws InvalidCastException if the device does not implement
                // ICheckDevice.
                ICheckDevice device = (ICheckDevice)bd;

                // A device with no pending check messages is not queued, and a device already in
                // the queue is not added twice.
                if (!checkDevices.Contains(device) && device.GetCheckMessages().Count > 0)
                {
                    checkDevices.Add(device);
                }
            }
            if (checkDevices.Count > 0)
            {
                // Removing before adding keeps repeated calls to Check from stacking subscriptions
                // of this static handler.
                TelriTor.Communication.NetworkInterface.EventMessageReceived -= new NetworkInterface.EventMessageDelegate(NetworkInterface_EventMessageReceived);
                TelriTor.Communication.NetworkInterface.EventMessageReceived += new NetworkInterface.EventMessageDelegate(NetworkInterface_EventMessageReceived);
            }
        }
        /// <summary>
        /// Stop all actions.
        /// </summary>
        public static void UncheckAll()
        {
            // Clears the queue but leaves the event handler subscribed; it is removed by the next
            // message or tick that finds the queue empty.
            checkDevices.Clear();
        }
        /// <summary>
        /// Give a message info.
        /// </summary>
        /// <param name="message">Info about message.</param>
        private static void NetworkInterface_EventMessageReceived(GarrevexMessage message)
        {
            if (message.Device != null)
            {
                ICheckDevice device = (ICheckDevice)message.Device;
                // ProcessMessage runs first, so the count read next reflects only the messages
                // still pending after this reply.
                device.ProcessMessage(message);

                List<ICheckDevice> deleteDevices = new List<ICheckDevice>();
                List<TelriTor.Communication.GarrevexMessage> msgs = device.GetCheckMessages();
                if (msgs.Count == 0)
                {
                    deleteDevices.Add(device);
                }
                foreach (ICheckDevice dd in deleteDevices)
                {
                    checkDevices.Remove(dd);
                }
            }
            if (checkDevices.Count == 0)
            {
                TelriTor.Communication.NetworkInterface.EventMessageReceived -= new NetworkInterface.EventMessageDelegate(NetworkInterface_EventMessageReceived);
            }
        }
        /// <summary>
        /// Control device every 5 seconds.
        /// </summary>
        public static void TimerTick()
        {
            if (checkDevices.Count > 0)
            {
                List<ICheckDevice> deleteDevices = new List<ICheckDevice>();

                // lastCheck starts five minutes in the past, so the first tick with a queued
                // device sends at once.
                if (lastCheck.AddSeconds(5) < DateTime.Now)
                {
                    lastCheck = DateTime.Now;
                    ICheckDevice sentDevice = null;
                    // Only the first device with pending messages is sent. Devices before it that
                    // have none are dropped, and devices after it are not looked at on this tick.
                    // Example: the queue [A with none, B with pending, C] ends as [C, B].
                    foreach (ICheckDevice device in checkDevices)
                    {
                        List<TelriTor.Communication.GarrevexMessage> msgs = device.GetCheckMessages();
                        if (msgs.Count > 0)
                        {
                            NetworkInterface.Send(msgs, false);
                            sentDevice = device;
                            break;
                        }
                        else
                        {
                            deleteDevices.Add(device);
                        }
                    }
                    foreach (ICheckDevice dd in deleteDevices)
                    {
                        checkDevices.Remove(dd);
                    }
                    // The device just sent moves to the end so the others get their turn.
                    if (sentDevice != null && checkDevices.Remove(sentDevice))
                    {
                        checkDevices.Add(sentDevice);
                    }
                }
            }
            // Also reached when the queue was already empty, so a leftover subscription is removed
            // here.
            if (checkDevices.Count == 0)
            {
                TelriTor.Communication.NetworkInterface.EventMessageReceived -= new NetworkInterface.EventMessageDelegate(NetworkInterface_EventMessageReceived);
            }
        }
        #endregion
    }
}
