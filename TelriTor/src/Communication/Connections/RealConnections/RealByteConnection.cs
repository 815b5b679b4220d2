using System;
using System.Collections.Generic;

namespace TelriTor.Communication.Connections.RealConnections
{
    /// <summary>
    /// The part the TCP, serial and UDP links share: the connection states, the frames written
    /// and read, the events. A subclass only opens, closes, writes and reads bytes.
    /// A link that cannot be opened or breaks goes to TIMEOUT (its queue is flushed) and is
    /// opened again a second later.
    /// </summary>
    public abstract class RealByteConnection : RealConnection
    {
        public override event EventConnectionChangedDelegate EventConnectionEstablished;
        public override event EventConnectionChangedDelegate EventConnectionLost;
        public override event EventConnectionChangedDelegate EventConnectionUnavailable;
        public override event EventMessageDelegate EventMessageSend;
        public override event EventConnectionRawDataDelegate EventRawData;

        /// <summary>
        /// Time between two attempts to open the link, in milliseconds.
        /// </summary>
        protected int reconnectInterval = 1000;

        private readonly string name;
        private DateTime lastAttempt = DateTime.MinValue;
        private readonly byte[] rxBuffer = new byte[65536];

        protected RealByteConnection(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// The name the link was made with.
        /// </summary>
        public override string Name { get { return name; } }

        /// <summary>
        /// Opens the link; false when it cannot be opened.
        /// </summary>
        protected abstract bool open();
        /// <summary>
        /// Closes the link; may be called when it is not open.
        /// </summary>
        protected abstract void close();
        /// <summary>
        /// Writes the bytes.
        /// </summary>
        protected abstract void write(byte[] bytes);
        /// <summary>
        /// Reads what has arrived: the count, 0 when nothing, -1 when the link is closed.
        /// </summary>
        protected abstract int read(byte[] buffer);

        /// <summary>
        /// Starts connecting; Connected tells when it is done.
        /// </summary>
        public override bool Connect()
        {
            if (!Connected)
                connectionState = ConnectionManager.enmConnectionState.CONNECTING;
            Start();
            return true;
        }

        /// <summary>
        /// Closes the link; the communication thread ends.
        /// </summary>
        public override bool Disconnect()
        {
            try
            {
                close();
            }
            catch (Exception ex)
            {
                log.Warn("[CONNECTION] Close failed |" + ToString() + "|", ex);
            }
            connectionState = ConnectionManager.enmConnectionState.NOT_CONNECTED;
            return true;
        }

        protected override void Update()
        {
            switch (connectionState)
            {
                case ConnectionManager.enmConnectionState.CONNECTING:
                    if ((DateTime.Now - lastAttempt).TotalMilliseconds < reconnectInterval)
                        break;
                    lastAttempt = DateTime.Now;
                    bool opened = false;
                    try
                    {
                        opened = open();
                    }
                    catch (Exception ex)
                    {
                        log.Info("[CONNECTION] Cannot open |" + ToString() + "|: " + ex.Message);
                    }
                    if (opened)
                    {
                        connectionState = ConnectionManager.enmConnectionState.CONNECTED;
                        EventConnectionEstablished?.Invoke(this);
                    }
                    else
                    {
                        close();
                        connectionState = ConnectionManager.enmConnectionState.TIMEOUT;
                    }
                    break;
                case ConnectionManager.enmConnectionState.TIMEOUT:
                    if ((DateTime.Now - lastAttempt).TotalMilliseconds >= reconnectInterval)
                        connectionState = ConnectionManager.enmConnectionState.CONNECTING;
                    break;
            }
        }

        protected override bool Send(GarrevexMessage message)
        {
            try
            {
                write(FrameDecoder.Encode(message));
            }
            catch (Exception ex)
            {
                lost(ex);
                return false;
            }
            EventMessageSend?.Invoke(this, message);
            return true;
        }

        protected override List<GarrevexMessage> Receive()
        {
            int n;
            try
            {
                n = read(rxBuffer);
            }
            catch (Exception ex)
            {
                lost(ex);
                return null;
            }
            if (n < 0)
            {
                lost(null);
                return null;
            }
            if (n == 0)
                return null;
            if (EventRawData != null)
            {
                byte[] raw = new byte[n];
                Array.Copy(rxBuffer, raw, n);
                EventRawData(this, raw);
            }
            return frameDecoder.Add(rxBuffer, n);
        }

        private void lost(Exception ex)
        {
            log.Info("[CONNECTION] Lost |" + ToString() + "|" + (ex != null ? ": " + ex.Message : ""));
            close();
            lastAttempt = DateTime.Now;
            connectionState = ConnectionManager.enmConnectionState.TIMEOUT;
            EventConnectionLost?.Invoke(this);
        }

        public override string ToString()
        {
            return GetType().Name + " " + Name;
        }
    }
}
