using System;
using System.Collections.Generic;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using log4net;

namespace TelriTor.Communication
{
    /// <summary>
    /// Detection of a device on a COM port: once enabled, the port is opened and asked for the
    /// serial number and device id of the device behind it, which becomes Device. There is one
    /// object per port; GetAllAvailablePorts hands out the same object each time.
    /// </summary>
    public class AutoDetectConnection
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(AutoDetectConnection));

        /// <summary>
        /// Where the detection on a port is.
        /// </summary>
        public enum enmAutoDetectState
        {
            /// <summary>Not active.</summary>
            Disabled,
            /// <summary>Opening the port.</summary>
            Searching,
            /// <summary>The port is open; asking for a device.</summary>
            ConnectionOpened,
            /// <summary>A device answered; it is Device.</summary>
            DeviceFound,
            /// <summary>The device stopped answering; asking again.</summary>
            DeviceLost,
            /// <summary>The port cannot be opened (busy); tried again later.</summary>
            PortError,
            /// <summary>The port is gone.</summary>
            PortRemoved,
            /// <summary>The program stopped the detection.</summary>
            Stopped
        }

        public delegate void EventDeviceChangedDelegate(GarrevexDevice bd, AutoDetectConnection conn);
        public delegate void EventAutoDetectConnectionsChangedDelegate(List<AutoDetectConnection> autoDetectConnections);

        /// <summary>
        /// Raised on every change of State, with the device of the port (may be null).
        /// </summary>
        public static event EventDeviceChangedDelegate EventDeviceChanged;

        /// <summary>
        /// Raised when ports came or went.
        /// </summary>
        public static event EventAutoDetectConnectionsChangedDelegate EventAutoDetectConnectionsChanged;

        /// <summary>
        /// A found device that sent nothing for this long is lost.
        /// </summary>
        private static readonly TimeSpan DeviceTimeout = TimeSpan.FromSeconds(15);

        private static readonly object listLocker = new object();
        private static Dictionary<string, AutoDetectConnection> connections = new Dictionary<string, AutoDetectConnection>();
        private static List<string> usedPorts = new List<string>();

        private readonly object locker = new object();
        private enmAutoDetectState state = enmAutoDetectState.Disabled;
        private DateTime stateSince = DateTime.Now;
        private DateTime lastAsk = DateTime.MinValue;
        private int receivedSerial = -1;
        private int receivedDeviceId = -1;
        private int receivedDeviceNr = -1;

        /// <summary>
        /// Ports taken by devices of the project; GetAllAvailablePorts(true) leaves them out.
        /// </summary>
        public static List<string> UsedPorts
        {
            get { return usedPorts; }
            set { usedPorts = value ?? new List<string>(); }
        }

        /// <summary>
        /// The serial connection of the port.
        /// </summary>
        public RS232Connection Connection { get; private set; }

        /// <summary>
        /// Name of the port.
        /// </summary>
        public string PortName
        {
            get { return Connection.PortName; }
        }

        /// <summary>
        /// The device found on the port, or null.
        /// </summary>
        public GarrevexDevice Device { get; set; }

        /// <summary>
        /// Where the detection is.
        /// </summary>
        public enmAutoDetectState State
        {
            get { return state; }
        }

        /// <summary>
        /// True while the detection is active.
        /// </summary>
        public bool IsEnabled
        {
            get { return state != enmAutoDetectState.Disabled && state != enmAutoDetectState.Stopped && state != enmAutoDetectState.PortRemoved; }
        }

        private AutoDetectConnection(string portName)
        {
            Connection = new RS232Connection(portName);
        }

        /// <summary>
        /// One object per available COM port, in port order; withoutUsedPorts leaves out UsedPorts.
        /// Ports that are gone are disabled (PortRemoved).
        /// </summary>
        public static List<AutoDetectConnection> GetAllAvailablePorts(bool withoutUsedPorts)
        {
            List<AutoDetectConnection> result = new List<AutoDetectConnection>();
            List<AutoDetectConnection> removed = new List<AutoDetectConnection>();
            bool changed = false;
            string[] ports = RS232Connection.GetAvailablePorts() ?? new string[0];
            lock (listLocker)
            {
                foreach (string port in ports)
                {
                    AutoDetectConnection conn;
                    if (!connections.TryGetValue(port, out conn))
                    {
                        conn = new AutoDetectConnection(port);
                        connections.Add(port, conn);
                        changed = true;
                    }
                    else if (conn.state == enmAutoDetectState.PortRemoved)
                    {
                        conn.state = enmAutoDetectState.Disabled;
                        changed = true;
                    }
                    if (!withoutUsedPorts || !usedPorts.Contains(port))
                        result.Add(conn);
                }
                foreach (AutoDetectConnection conn in connections.Values)
                {
                    if (Array.IndexOf(ports, conn.PortName) < 0 && conn.state != enmAutoDetectState.PortRemoved)
                    {
                        removed.Add(conn);
                        changed = true;
                    }
                }
            }
            foreach (AutoDetectConnection conn in removed)
            {
                conn.close();
                conn.setState(enmAutoDetectState.PortRemoved);
            }
            if (changed && EventAutoDetectConnectionsChanged != null)
                EventAutoDetectConnectionsChanged(result);
            return result;
        }

        /// <summary>
        /// Advances the detection on every port.
        /// </summary>
        public static void Update()
        {
            foreach (AutoDetectConnection conn in all())
            {
                conn.Tick();
            }
        }

        /// <summary>
        /// Stops the detection on every port and closes the ports.
        /// </summary>
        public static void Stop()
        {
            foreach (AutoDetectConnection conn in all())
            {
                if (conn.IsEnabled)
                {
                    conn.close();
                    conn.setState(enmAutoDetectState.Stopped);
                }
            }
        }

        private static List<AutoDetectConnection> all()
        {
            lock (listLocker)
            {
                return new List<AutoDetectConnection>(connections.Values);
            }
        }

        /// <summary>
        /// Starts the detection.
        /// </summary>
        public void Enable()
        {
            if (!IsEnabled)
            {
                lastAsk = DateTime.MinValue;
                // No event yet: the first Tick opens the port and reports ConnectionOpened.
                state = enmAutoDetectState.Searching;
                stateSince = DateTime.Now;
            }
        }

        /// <summary>
        /// Stops the detection and closes the port.
        /// </summary>
        public void Disable()
        {
            close();
            setState(enmAutoDetectState.Disabled);
        }

        /// <summary>
        /// One step of the detection; called by Update and by the auto-detect page.
        /// </summary>
        public void Tick()
        {
            try
            {
                switch (state)
                {
                    case enmAutoDetectState.Searching:
                        Connection.EventMessageReceived -= Connection_EventMessageReceived;
                        Connection.EventMessageReceived += Connection_EventMessageReceived;
                        if (Connection.Connected)
                        {
                            setState(enmAutoDetectState.ConnectionOpened);
                        }
                        else
                        {
                            Connection.Connect();
                            if (Connection.State == ConnectionManager.enmConnectionState.ALREADY_BUSY ||
                                Connection.State == ConnectionManager.enmConnectionState.DOESNT_EXIST)
                            {
                                close();
                                setState(enmAutoDetectState.PortError);
                            }
                        }
                        break;
                    case enmAutoDetectState.ConnectionOpened:
                    case enmAutoDetectState.DeviceLost:
                        if (!Connection.Connected)
                        {
                            setState(enmAutoDetectState.Searching);
                            break;
                        }
                        if (takeDetectedDevice())
                        {
                            setState(enmAutoDetectState.DeviceFound);
                        }
                        else if (lastAsk.AddSeconds(1) < DateTime.Now)
                        {
                            lastAsk = DateTime.Now;
                            // Broadcast: the number of the device on the port is not known yet.
                            Connection.SendMessage(new GarrevexMessage((int)LinkNames.LINK_ASK_SERIAL_NR));
                            Connection.SendMessage(new GarrevexMessage((int)LinkNames.LINK_ASK_DEVICE_ID));
                        }
                        break;
                    case enmAutoDetectState.DeviceFound:
                        if (Device == null)
                        {
                            setState(enmAutoDetectState.DeviceLost);
                        }
                        else
                        {
                            DateTime last = Device.LastReceived > stateSince ? Device.LastReceived : stateSince;
                            if (DateTime.Now - last > DeviceTimeout)
                            {
                                resetReceived();
                                setState(enmAutoDetectState.DeviceLost);
                            }
                        }
                        break;
                    case enmAutoDetectState.PortError:
                        // A busy port is tried again after a while.
                        if (DateTime.Now - stateSince > TimeSpan.FromSeconds(5))
                            setState(enmAutoDetectState.Searching);
                        break;
                }
            }
            catch (Exception ex)
            {
                log.Error("[AutoDetectConnection] " + PortName, ex);
            }
        }

        /// <summary>
        /// Turns the received serial number, device id and device number into Device; false while
        /// not all three arrived or the id is unknown.
        /// </summary>
        private bool takeDetectedDevice()
        {
            int serial, deviceId, deviceNr;
            lock (locker)
            {
                serial = receivedSerial;
                deviceId = receivedDeviceId;
                deviceNr = receivedDeviceNr;
            }
            if (serial < 0 || deviceId < 0 || deviceNr < 0)
                return false;

            GarrevexDevice device = Device;
            if (device == null || device.DeviceId != deviceId)
            {
                device = GarrevexDevice.CreateDevice(deviceId);
                if (device == null)
                    return false;
            }
            device.SerialNr = serial;
            device.DeviceNr = deviceNr;
            device.Connection = Connection;
            Device = device;
            return true;
        }

        private void Connection_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            int link = m.Link & 0x7FFF;
            if ((link == (int)LinkNames.LINK_ASK_SERIAL_NR || link == (int)LinkNames.LINK_ASK_DEVICE_ID) &&
                m.Data != null && m.Data.Length >= 5)
            {
                lock (locker)
                {
                    // Bytes 0..2: serial number, bytes 3..4: device id, both low byte first.
                    receivedSerial = m.Data[0] | (m.Data[1] << 8) | (m.Data[2] << 16);
                    receivedDeviceId = m.Data[3] | (m.Data[4] << 8);
                    receivedDeviceNr = m.SourceNr;
                }
            }
        }

        private void resetReceived()
        {
            lock (locker)
            {
                receivedSerial = -1;
                receivedDeviceId = -1;
                receivedDeviceNr = -1;
            }
        }

        private void close()
        {
            Connection.EventMessageReceived -= Connection_EventMessageReceived;
            resetReceived();
            try
            {
                if (Connection.Connected)
                    Connection.Disconnect();
            }
            catch (Exception ex)
            {
                log.Error("[AutoDetectConnection] Closing " + PortName, ex);
            }
        }

        private void setState(enmAutoDetectState newState)
        {
            state = newState;
            stateSince = DateTime.Now;
            if (EventDeviceChanged != null)
                EventDeviceChanged(Device, this);
        }

        public override string ToString()
        {
            return PortName;
        }
    }
}
