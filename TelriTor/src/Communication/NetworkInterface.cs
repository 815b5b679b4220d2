/*
 * Static hub between the application and its device links. It keeps a registry of connections and
 * a registry of devices, each device pointing to one connection. Outgoing messages go over the
 * device's connection, or over every registered connection when the device has none, and incoming
 * messages are routed to the devices on the receiving connection. Registering a device also
 * registers its connection and subscribes to that connection's receive and unavailable events,
 * while unregistering a connection drops its devices. Accepted sends can be handed to
 * RetryManager. Start launches a background loop that reconnects dropped connections, and Stop
 * ends it, stops retries and disconnects every connection.
 */
using System;
using System.Collections.Generic;
using TelriTor.Devices;
using TelriTor.Communication.Connections;
using System.Threading;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using log4net;

namespace TelriTor.Communication
{
    public static class NetworkInterface
    {
        /// <summary>
        /// Logger used by the background loop when a reconnect throws.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(typeof(NetworkInterface));

        public delegate void EventConnectionChangedDelegate(Connection conn);

        public delegate void EventMessageDelegate(GarrevexMessage message);
        /// <summary>
        /// Raised for each received message that passes the device checks in
        /// con_EventMessageReceived, and by the background loop for queued messages.
        /// </summary>
        public static event EventMessageDelegate EventMessageReceived;
        /// <summary>
        /// Raised only after a connection accepts a message in sendVia; broadcasts never raise it.
        /// </summary>
        public static event EventMessageDelegate EventMessageSend;
        /// <summary>
        /// Raised after a connection has been removed, by UnRegisterConnection and, once per
        /// connection, by UnRegisterAllConnections.
        /// </summary>
        public static event EventConnectionChangedDelegate EventConnectionUnregistered;

        /// <summary>
        /// Guard the device and connection lists; several readers copy a list under its lock and
        /// iterate the copy outside it.
        /// </summary>
        private static TryLock devicesLocker = new TryLock("NetworkInterface.devicesLocker");
        private static TryLock connectionsLocker = new TryLock("NetworkInterface.connectionLocker");
        /// <summary>
        /// Set as SourceNr on every non-broadcast message passed to Send(mess, retry,
        /// highPriority).
        /// </summary>
        private static int deviceNrPC = 1003;
        private static List<Connection> connections = new List<Connection>();
        private static List<GarrevexDevice> devices = new List<GarrevexDevice>();
        /// <summary>
        /// Retry setting used by the Send overloads that take no retry argument.
        /// </summary>
        private static bool retriesEnabled = true;

        /// <summary>
        /// Drained one message per pass by processMessageFunc, and only while EventMessageReceived
        /// has a subscriber.
        /// </summary>
        private static Queue<GarrevexMessage> messagesToProcess = new Queue<GarrevexMessage>();

        private static Thread processMessageThread;
        /// <summary>
        /// Loop condition of processMessageFunc; Start sets it before launching the thread and Stop
        /// clears it.
        /// </summary>
        private static bool enabled = false;

        public static bool RetriesEnabled
        {
            get
            {
                return retriesEnabled;
            }
            set
            {
                retriesEnabled = value;
            }
        }
        public static int DeviceNrPC
        {
            get { return deviceNrPC; }
            set { deviceNrPC = value; }
        }

        /// <summary>
        /// Sums TxCount over a copy of the connection list, so each connection's count is read
        /// outside the lock.
        /// </summary>
        public static int TxCount
        {
            get
            {
                int loRes = 0;
                List<Connection> snapshot = null;
                connectionsLocker.Lock(() => snapshot = new List<Connection>(connections));
                foreach (Connection conn in snapshot)
                {
                    loRes += conn.TxCount;
                }
                return loRes;
            }
        }

        public static int RetryCount
        {
            get
            {
                return RetryManager.Count;
            }
        }


        public static void Start()
        {
            enabled = true;

            // A finished thread is dropped so a new one starts; while one is still alive, Start
            // only sets enabled.
            if (processMessageThread != null)
            {
                if (!processMessageThread.IsAlive)
                {
                    processMessageThread = null;
                }
            }

            if (processMessageThread == null)
            {
                processMessageThread = ThreadManager.Start(new ThreadStart(processMessageFunc), "NetworkInterface.processMessage");
            }
        }



        /// <summary>
        /// The loop flag is cleared before disconnecting, so after at most its current pass the
        /// background loop stops reconnecting the closed connections; connections and devices stay
        /// registered.
        /// </summary>
        public static void Stop()
        {
            enabled = false;
            RetryManager.Stop();
            CloseConnection(connections);
        }

        /// <summary>
        /// Removes all registrated devices. 
        /// </summary>
        public static void UnRegisterAllDevices()
        {
            devicesLocker.Lock(() =>
            {
                devices.Clear();
            });

        }

        /// <summary>
        /// Registers a device.
        /// </summary>
        /// <param name="dev">GarrevexDevice</param>
        /// <returns>True if successfull</returns>
        public static bool RegisterDevice(GarrevexDevice dev)
        {
            // A null device or one equal to an already registered device gives false. The device's
            // connection is registered first; a connection already known is kept as it is.
            if (dev != null && !devices.Contains(dev))
            {
                RegisterConnection(dev.Connection);
                devices.Add(dev);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the registered instance that equals dev, which may be a different object than
        /// the argument; null when dev is null or not registered.
        /// </summary>
        public static GarrevexDevice GetRegisterdDevice(GarrevexDevice dev)
        {
            if(dev != null && devices.Contains(dev))
            {
                int index = devices.IndexOf(dev);
                if(index >= 0)
                {
                    return devices[index];
                }
            }
            return null;
        }

        /// <summary>
        /// Removes the device from the network interface.
        /// </summary>
        /// <param name="dev">GarrevexDevice</param>
        public static void UnRegisterDevice(GarrevexDevice dev)
        {
            // Null is ignored, and a device not in the list leaves it unchanged.
            if (dev != null)
            {
                devicesLocker.Lock(() =>
                {
                    if (devices.Contains(dev))
                    {
                        devices.Remove(dev);
                    }

                });
            }
        }

        /// <summary>
        /// Registers a DeviceList.
        /// </summary>
        /// <param name="devices">List of NetworkDevice</param>
        public static void RegisterDevices(List<NetworkDevice> devices)
        {
            // Each NetworkDevice contributes its Device; nulls and duplicates are skipped by
            // RegisterDevice without error.
            foreach (NetworkDevice dev in devices)
            {
                RegisterDevice(dev.Device);
            }
        }

        public static void RegisterDevices(List<GarrevexDevice> devices)
        {
            foreach (GarrevexDevice dev in devices)
            {
                RegisterDevice(dev);
            }
        }


        /// <summary>
        /// True only when con is new: both event handlers are subscribed before it joins the list.
        /// Null or an already registered connection gives false and subscribes nothing again, so no
        /// handler is attached twice.
        /// </summary>
        public static bool RegisterConnection(Connection con)
        {
            if (con != null)
            {
                if (!connections.Contains(con))
                {
                    con.EventMessageReceived += new Connection.EventMessageDelegate(con_EventMessageReceived);
                    con.EventConnectionUnavailable += new Connection.EventConnectionChangedDelegate(con_EventConnectionUnavailable);
                    connectionsLocker.Lock(() =>
                    {
                        connections.Add(con);
                    });

                    return true;
                }
                else
                {
                    connectionsLocker.Lock(() =>
                    {
                        int index = connections.IndexOf(con);
                        con = connections[index];
                    });
                }
            }
            return false;
        }

        /// <summary>
        /// A connection reporting itself unavailable is removed together with every device using
        /// it.
        /// </summary>
        static void con_EventConnectionUnavailable(Connection conn)
        {
            UnRegisterConnection(conn);
        }

        /// <summary>
        /// Unlike UnRegisterConnection, devices stay registered here and only get Connection set to
        /// null. Unsubscribing with new delegate objects works because delegates to the same static
        /// method compare equal.
        /// </summary>
        public static void UnRegisterAllConnections()
        {
            connectionsLocker.Lock(() =>
            {
                foreach (Connection con in connections)
                {
                    con.EventMessageReceived -= new Connection.EventMessageDelegate(con_EventMessageReceived);
                    con.EventConnectionUnavailable -= new Connection.EventConnectionChangedDelegate(con_EventConnectionUnavailable);
                    if (EventConnectionUnregistered != null)
                    {
                        EventConnectionUnregistered(con);
                    }
                }

                connections.Clear();
            });

            devicesLocker.Lock(() =>
            {
                foreach (GarrevexDevice bd in devices)
                {
                    bd.Connection = null;
                }
            });
        }

        /// <summary>
        /// False for null or an unknown connection. Otherwise the handlers are removed first, then
        /// every device bound to it is unregistered, then the connection leaves the list, and only
        /// then EventConnectionUnregistered fires.
        /// </summary>
        public static bool UnRegisterConnection(Connection con)
        {

            if (con != null)
            {
                if (connections.Contains(con))
                {
                    con.EventMessageReceived -= new Connection.EventMessageDelegate(con_EventMessageReceived);
                    con.EventConnectionUnavailable -= new Connection.EventConnectionChangedDelegate(con_EventConnectionUnavailable);

                    devicesLocker.Lock(() =>
                    {
                        // Iterates a copy because UnRegisterDevice removes entries from devices.
                        foreach (GarrevexDevice bd in new List<GarrevexDevice>(devices))
                        {
                            if (bd.Connection == con)
                            {
                                UnRegisterDevice(bd);
                            }
                        }
                    });

                    connectionsLocker.Lock(() =>
                    {
                        connections.Remove(con);
                    });

                    if (EventConnectionUnregistered != null)
                    {
                        EventConnectionUnregistered(con);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True only if every connection was unregistered; a failure does not stop the loop, and an
        /// empty list gives true.
        /// </summary>
        public static bool UnRegisterConnection(List<Connection> con)
        {
            bool ret = true;
            foreach (Connection conn in con)
            {
                if (!UnRegisterConnection(conn))
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Drops the device's pending retries and clears its connection's transmit queue; a device
        /// without a connection only loses its retries.
        /// </summary>
        public static void Flush(GarrevexDevice bd)
        {
            if (bd != null)
            {
                RetryManager.RemoveForDevice(bd);
                if (bd.Connection != null)
                {
                    bd.Connection.FlushTx();
                }
            }
        }



        static void con_EventMessageReceived(Connection conn, GarrevexMessage m)
        {
            // Any exception from device processing or subscribers is swallowed, so it never
            // reaches the connection raising the event.
            try
            {

                // Bit 15 of Link flags a reply: it is cleared and Reply is set, e.g. Link 32773
                // (0x8005) becomes 5 with Reply true.
                if ((m.Link & 32768) == 32768)
                {
                    m.Link &= 32767;
                    m.Reply = true;
                }

                // Each device on this connection whose CheckDeviceNr accepts SourceNr processes
                // the message; if several match, m.Device ends up as the last one.
                foreach (GarrevexDevice bd in devices)
                {
                    if (bd.Connection == conn && bd.CheckDeviceNr(m.SourceNr))
                    {
                        m.Device = bd;
                        bd.ProcessMessage(m);
                    }
                }

                if (m.Device != null)
                {
                    m.Device.LastReceived = DateTime.Now;

                    // A matched but invalid device stops here, with no retry removal and no
                    // EventMessageReceived; a message that no device matched still continues
                    // below.
                    if (!m.Device.Valid)
                    {
                        return;
                    }
                }
                // Passes the received message to RetryManager.Remove for this connection.
                RetryManager.Remove(conn, m);

                if (EventMessageReceived != null)
                {
                    EventMessageReceived(m);
                }
            }
            catch
            {
            }

        }


        public static void OpenConnection(List<Connection> con)
        {
            foreach (Connection conn in con)
            {
                OpenConnection(conn);
            }
        }

        public static void OpenConnection(Connection c)
        {
            if (c != null)
            {
                c.Connect();
            }
        }

        /// <summary>
        /// Disconnects each connection in the list; null entries are skipped and the connections
        /// stay registered.
        /// </summary>
        public static void CloseConnection(List<Connection> con)
        {
            foreach (Connection conn in con)
            {
                CloseConnection(conn);
            }
        }

        public static void CloseConnection(Connection c)
        {
            if (c != null)
            {
                c.Disconnect();
            }
        }

        public static void Send(List<GarrevexMessage> messages, bool retry)
        {
            if (messages.Count > 0)
            {
                foreach (GarrevexMessage bm in messages)
                {
                    Send(bm, retry);
                }
            }
        }

        public static void RemoveTxMessage(List<GarrevexMessage> messages)
        {
            try
            {
                // Iterates an array copy taken before removal starts; any exception, including
                // from a null list, is swallowed.
                GarrevexMessage[] messagesArray = new GarrevexMessage[messages.Count];
                messages.CopyTo(messagesArray);

                if (messages.Count > 0)
                {
                    foreach (GarrevexMessage bm in messagesArray)
                    {
                        RemoveTxMessage(bm);
                    }
                }
            }
            catch
            { }
        }

        public static void RemoveTxMessage(GarrevexMessage message)
        {
            // Only messages whose device has a connection are removed, both from RetryManager and
            // from that connection's transmit queue.
            if (message.Device != null && message.Device.Connection != null)
            {
                RetryManager.Remove(message.Device.Connection, message);
                message.Device.Connection.RemoveTxMessage(message);
            }
        }

        /// <summary>
        /// Uses the RetriesEnabled setting and normal priority.
        /// </summary>
        public static void Send(GarrevexMessage mess)
        {
            Send(mess, retriesEnabled);
        }

        /// <summary>
        /// Sends the messages to the destinations set in each message.
        /// </summary>
        /// <param name="messages">List with messages to send</param>
        public static void Send(List<GarrevexMessage> messages)
        {
            foreach (GarrevexMessage bm in messages) 
            {
                Send(bm, retriesEnabled);
            }
        }

        /// <summary>
        /// Sends the specified message.
        /// </summary>
        /// <param name="mess">GarrevexMessage</param>
        /// <param name="retry">True to retry after tx timeout</param>
        public static void Send(GarrevexMessage mess, bool retry)
        {
            Send(mess, retry, false);
        }

        /// <summary>
        /// Connects on demand before sending. Only when the connection accepts the message are the
        /// device's LastSend stamped, EventMessageSend raised, and the message either handed to
        /// RetryManager or passed to mess.Remove(); a rejected message gets none of these.
        /// </summary>
        private static void sendVia(GarrevexMessage mess, Connection c, bool retry, bool highPriority)
        {
            if (c != null)
            {
                if (!c.Connected)
                {
                    c.Connect();
                }
                if (c.SendMessage(mess, highPriority))
                {
                    if (mess.Device != null)
                    {
                        mess.Device.LastSend = DateTime.Now;
                    }
                    if (EventMessageSend != null)
                    {
                        EventMessageSend(mess);
                    }
                    if (retry)
                    {
                        RetryManager.Add(c, mess);
                    }
                    else
                    {
                        mess.Remove();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the specified message.
        /// </summary>
        /// <param name="mess">GarrevexMessage</param>
        /// <param name="retry">True to retry after tx timeout</param>
        /// <param name="highPriority">True to send with high priority</param>
        public static void Send(GarrevexMessage mess, bool retry, bool highPriority)
        {
            Connection c = null;

            // Broadcasts bypass the device lookup and ignore retry and highPriority.
            if (mess.Broadcast)
            {
                SendBroadcast(mess);
                return;
            }

            if (mess.Device != null)
            {
                if (mess.Device.Connection != null)
                {
                    c = mess.Device.Connection;
                }

                // Removing before adding leaves at most one ProccessReply subscription when the
                // same message is sent again.
                mess.EventReplyReceived -= new GarrevexMessage.EventGarrevexMessageDelegate(mess.Device.ProccessReply);
                mess.EventReplyReceived += new GarrevexMessage.EventGarrevexMessageDelegate(mess.Device.ProccessReply);
            }


            // SourceNr and the device's CommunicatingDevNr are set before the zero check, so a
            // message with destination 0 is dropped silently but keeps these fields and its reply
            // handler.
            mess.SourceNr = deviceNrPC;
            if (mess.Device != null)
            {
                mess.DestinationNr = mess.Device.CommunicatingDevNr;
            }
            if (mess.DestinationNr == 0)
            {
                return;
            }

            // Without a device connection the message goes out over every registered connection,
            // each acceptance adding its own retry entry; with no connections registered nothing
            // is sent.
            if (c == null)
            {
                List<Connection> snapshot = null;
                connectionsLocker.Lock(() => snapshot = new List<Connection>(connections));
                foreach (Connection conn in snapshot)
                {
                    sendVia(mess, conn, retry, highPriority);
                }
            }
            else
            {
                sendVia(mess, c, retry, highPriority);
            }
        }

        /// <summary>
        /// Sends on every registered connection while holding connectionsLocker, with DestinationNr
        /// set to BROADCAST_ID. No LastSend, EventMessageSend or retry entry is recorded, and the
        /// SendMessage result is ignored.
        /// </summary>
        public static void SendBroadcast(GarrevexMessage mess)
        {
            connectionsLocker.Lock(() =>
            {
                foreach (Connection c in connections)
                {
                    mess.DestinationNr = GarrevexDevice.BROADCAST_ID;
                    c.SendMessage(mess);

                }
            });

        }

        /// <summary>
        /// Passes the message to RetryManager.Remove for every registered connection.
        /// </summary>
        public static void MessageProcessed(GarrevexMessage mess)
        {
            connectionsLocker.Lock(() =>
            {
                foreach (Connection c in connections)
                {
                    RetryManager.Remove(c, mess);
                }
            });
        }





        /// <summary>
        /// Each pass raises at most one queued message, reconnects every dropped connection, then
        /// waits 5 ms. Reconnect errors are logged per connection so the loop keeps running.
        /// </summary>
        private static void processMessageFunc()
        {
            while (enabled)
            {
                // Without a subscriber the queue is left untouched.
                if (messagesToProcess.Count > 0)
                {
                    if (EventMessageReceived != null)
                    {
                        EventMessageReceived(messagesToProcess.Dequeue());
                    }
                }

                // Connect runs on a copy, so connectionsLocker is not held during reconnects.
                List<Connection> snapshot = new List<Connection>();
                connectionsLocker.Lock(() =>
                {
                    snapshot = new List<Connection>(connections);
                });
                foreach (Connection conn in snapshot)
                {
                    try
                    {
                        if (!conn.Connected)
                        {
                            conn.Connect();
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Warn("Reconnect failed", ex);
                    }
                }
                // Short pause between passes.
                Thread.Sleep(5);
            }
        }



    }
}
