using System;
using System.Collections.Generic;
using System.Threading;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using log4net;

namespace TelriTor.Communication
{
    /// <summary>
    /// Keeps the sent messages that wait for a reply. A received message answers the first one
    /// sent on the same connection to its source number with the same link (bit 15 left out).
    /// A message without reply is sent again after Timeout, and after MaxTries sends it is given
    /// up with EventReplyTimeout on the message and EventMessageTimeout here.
    /// </summary>
    public static class RetryManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(RetryManager));

        /// <summary>
        /// Handler for a message given up on a connection.
        /// </summary>
        public delegate void EventMessageDelegate(Connection conn, GarrevexMessage message);
        /// <summary>
        /// Raised when a message is given up.
        /// </summary>
        public static event EventMessageDelegate EventMessageTimeout;

        /// <summary>
        /// Wait for a reply after a send, in milliseconds.
        /// </summary>
        public static int Timeout = 500;
        /// <summary>
        /// Number of sends before a message is given up.
        /// </summary>
        public static int MaxTries = 3;
        /// <summary>
        /// Wait for a message that is still queued on its connection, in milliseconds.
        /// </summary>
        public static int QueueTimeout = 5000;

        private class RetryItem
        {
            public Connection Connection;
            public GarrevexMessage Message;
            public DateTime Queued;
            public int Tries;
        }

        private static readonly List<RetryItem> items = new List<RetryItem>();
        private static readonly TryLock itemsLocker = new TryLock("RetryManager.items");
        private static Thread thread = null;
        private static bool running = false;

        /// <summary>
        /// Number of messages waiting for a reply.
        /// </summary>
        public static int Count
        {
            get { int n = 0; itemsLocker.Lock(() => n = items.Count); return n; }
        }

        /// <summary>
        /// Starts waiting for the reply to a message sent on the connection.
        /// </summary>
        public static void Add(Connection conn, GarrevexMessage message)
        {
            if (!message.ReplyRequested)
                return;
            itemsLocker.Lock(() =>
            {
                items.Add(new RetryItem { Connection = conn, Message = message, Queued = DateTime.Now, Tries = 1 });
                running = true;
                if (thread == null || !thread.IsAlive)
                {
                    thread = ThreadManager.Start(new ThreadStart(retryThread), "RetryManager");
                }
            });
        }

        /// <summary>
        /// Drops the sent message, or, for a received one, answers the message it replies to.
        /// </summary>
        public static void Remove(Connection conn, GarrevexMessage message)
        {
            RetryItem answered = null;
            itemsLocker.Lock(() =>
            {
                if (items.RemoveAll(i => i.Connection == conn && i.Message == message) > 0)
                    return;
                answered = items.Find(i => i.Connection == conn && i.Message.DestinationNr == message.SourceNr
                    && (i.Message.Link & 0x7FFF) == (message.Link & 0x7FFF));
                if (answered != null)
                    items.Remove(answered);
            });
            if (answered != null)
            {
                message.Device = answered.Message.Device;
                answered.Message.ReplyReceived(message);
            }
        }

        /// <summary>
        /// Drops the sent message on every connection.
        /// </summary>
        public static void Remove(GarrevexMessage message)
        {
            itemsLocker.Lock(() => items.RemoveAll(i => i.Message == message));
        }

        /// <summary>
        /// Drops the messages for the device.
        /// </summary>
        public static void RemoveForDevice(GarrevexDevice device)
        {
            itemsLocker.Lock(() => items.RemoveAll(i => i.Message.Device == device));
        }

        /// <summary>
        /// Drops the messages of the tab pages; no message is marked as such, so all go.
        /// </summary>
        public static void RemoveTabMessages()
        {
            Clear();
        }

        /// <summary>
        /// Drops every message.
        /// </summary>
        public static void Clear()
        {
            itemsLocker.Lock(() => items.Clear());
        }

        /// <summary>
        /// Drops every message and ends the retry thread.
        /// </summary>
        public static void Stop()
        {
            running = false;
            Clear();
        }

        private static void retryThread()
        {
            while (running)
            {
                List<RetryItem> resend = new List<RetryItem>();
                List<RetryItem> expired = new List<RetryItem>();
                DateTime now = DateTime.Now;
                itemsLocker.Lock(() =>
                {
                    foreach (RetryItem i in items)
                    {
                        bool sent = i.Message.LastSend >= i.Queued;
                        DateTime since = sent ? i.Message.LastSend : i.Queued;
                        if ((now - since).TotalMilliseconds < (sent ? Timeout : QueueTimeout))
                            continue;
                        if (i.Tries >= MaxTries)
                        {
                            expired.Add(i);
                        }
                        else
                        {
                            i.Tries++;
                            i.Queued = now;
                            resend.Add(i);
                        }
                    }
                    foreach (RetryItem i in expired)
                        items.Remove(i);
                });

                foreach (RetryItem i in resend)
                    i.Connection.SendMessage(i.Message);

                foreach (RetryItem i in expired)
                {
                    try
                    {
                        i.Message.ReplyTimeout();
                        EventMessageTimeout?.Invoke(i.Connection, i.Message);
                    }
                    catch (Exception ex)
                    {
                        log.Error("[RetryManager] Exception in a timeout handler", ex);
                    }
                }
                Thread.Sleep(20);
            }
        }
    }
}
