/*
 * Wraps a physical link behind a named connection object. Each public member fetches the shared
 * RealConnection from ConnectionManager on first use and then forwards the call to it. Most
 * lookups pass false, so they never create a link, and until one exists they return fallbacks such
 * as false, 0, -1 or DOESNT_EXIST. Connect passes true, and subscribeEvents does too if it runs
 * with no link. Storing a link through the RealConnection property moves the event subscriptions
 * from the old link to the new one. The handlers then re-raise the link's events with this wrapper
 * as sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using log4net;
using TelriTor.Communication.Connections.RealConnections;

namespace TelriTor.Communication.Connections
{
    /// <summary>
    /// Subclasses supply Name and ListName. Equality rests on Name alone, so two distinct wrapper
    /// objects with the same Name compare equal.
    /// </summary>
    abstract public class Connection
    {
        static protected readonly ILog log = LogManager.GetLogger(typeof(Connection));

        public abstract String Name { get; }
        public abstract String ListName { get; }

        /// <summary>
        /// In every event the sender passed to subscribers is this wrapper, not the RealConnection
        /// that raised the underlying event.
        /// </summary>
        public delegate void EventMessageDelegate         (Connection conn, GarrevexMessage m );
        public delegate void EventConnectionChangedDelegate(Connection conn);
        public delegate void EventConnectionRawDataDelegate(Connection connection, byte[] bytes);
        public delegate void EventConnectionStateChangedDelegate(Connection conn, ConnectionManager.enmConnectionState state);

        /// <summary>
        /// Called when a message is received (unsolicited or in response to a sent message)
        /// </summary>
        public event EventMessageDelegate               EventMessageReceived;
        /// <summary>
        /// Called when a message is sent.
        /// </summary>
        public event EventMessageDelegate               EventMessageSend;

        /// <summary>
        /// Called when the connection's state changes to unusable.
        /// </summary>
        public event EventConnectionChangedDelegate     EventConnectionUnavailable;
        /// <summary>
        /// Called when the connection changes to usable.
        /// </summary>
        public event EventConnectionChangedDelegate     EventConnectionEstablished;
        /// <summary>
        /// Called when the connection loses the connectivity to the endpoint.
        /// </summary>
        public event EventConnectionChangedDelegate     EventConnectionLost;

        /// <summary>
        /// Called when raw data is received.
        /// </summary>
        public event EventConnectionRawDataDelegate EventConnectionRawData;

        /// <summary>
        /// Called when the connection state changes.
        /// </summary>
        public event EventConnectionStateChangedDelegate EventConnectionStateChanged;

        [XmlIgnore]
        protected RealConnection RealConnection
        {
            get { return _realConnection; }
            // Assigning a new link re-routes the event handlers. Assigning null leaves this
            // wrapper subscribed to nothing.
            set
            {
                // Reassigning the link already held is ignored, so its subscriptions are left
                // untouched.
                if ( _realConnection != value )
                {
                    // Runs before the field changes, so unSubscribeEvents still sees the old link
                    // and detaches from it; otherwise the old link would keep calling this
                    // wrapper's handlers.
                    if (_realConnection != null)
                        unSubscribeEvents();

                    _realConnection      = value;

                    if (_realConnection != null)
                        subscribeEvents();
                }
            }
        }
        /// <summary>
        /// Subclasses that write this field directly bypass the setter, so no subscriptions are
        /// added or removed.
        /// </summary>
        protected RealConnection _realConnection = null;

        /// <summary>
        /// Reading State has a side effect: if the manager already has a link, it is stored through
        /// the setter, which subscribes this wrapper to its events. DOESNT_EXIST means the manager
        /// returned no link.
        /// </summary>
        [XmlIgnore]
        public ConnectionManager.enmConnectionState State { get { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) return RealConnection.State;   else return ConnectionManager.enmConnectionState.DOESNT_EXIST; } }
        /// <summary>
        /// Returns -1 when there is no link, which keeps "no link" distinct from a real count of 0.
        /// </summary>
        [XmlIgnore]
        public int  TxCount      { get { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) return RealConnection.TxCount; else return -1; } }
        
        /// <summary>
        /// With no link the getter returns 0 and the setter drops the value silently. A value set
        /// before a link exists is not applied later.
        /// </summary>
        [XmlIgnore]
        public int MaxMessageBurst  { get { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) return RealConnection.MaxMessageBurst;  else return 0; } 
                                      set { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) RealConnection.MaxMessageBurst = value; } }
        
        /// <summary>
        /// Same lazy lookup and fallback as MaxMessageBurst: 0 on read, and writes are ignored
        /// until a link exists.
        /// </summary>
        [XmlIgnore]
        public int WaitTime         { get { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) return RealConnection.WaitTime; else return 0; }
                                      set { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) RealConnection.WaitTime = value; } }
        
        /// <summary>
        /// Same lazy lookup and fallback as MaxMessageBurst.
        /// </summary>
        [XmlIgnore]
        public int ReceiveInterval  { get { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) return RealConnection.ReceiveInterval; else return 0; }
                                      set { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) RealConnection.ReceiveInterval = value; } }
        
        /// <summary>
        /// Same lazy lookup and fallback as MaxMessageBurst.
        /// </summary>
        [XmlIgnore]
        public int TransmitInterval { get { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) return RealConnection.TransmitInterval; else return 0; }
                                      set { if (RealConnection == null) RealConnection = ConnectionManager.GetRealConnection(this, false); if (RealConnection != null) RealConnection.TransmitInterval = value; } }

        /// <summary>
        /// Creating a wrapper fetches no link; the first member access does.
        /// </summary>
        protected Connection()
        {
        }

        /// <summary>
        /// When the garbage collector finalizes the wrapper, it detaches the handlers and then asks
        /// the link to disconnect.
        /// </summary>
        ~Connection()
        {
            // remove event handlers from real connection and disconnect
            unSubscribeEvents();
            // If no link was stored yet, Disconnect looks one up without creating it and returns
            // false when none exists.
            Disconnect();
        }

        /// <summary>
        /// This Connection is currently being connected / contains internally a Connection that is being connected.
        /// </summary>
        public bool Connecting { get { RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection; return conn == null ? false : conn.Connecting; } }

        /// <summary>
        /// This Connection is currently connected / contains internally a Connection that is currently connected.
        /// </summary>
        public bool Connected  { get { RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection; return conn == null ? false : conn.Connected ; } }

        /// <summary>
        /// Connect
        /// </summary>
        /// <returns>true if request was accepted. to see if the connection was established use .Connected    property.</returns>
        public bool Connect()
        {
            // Passes true, so the manager creates a link if it has none. True only means the
            // request was accepted; Connected reports the outcome.
            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, true)) : RealConnection;
            return conn == null ? false : conn.Connect();
        }
        
        /// <summary>
        /// Disconnect
        /// </summary>
        /// <returns>true if request was accepted. to see if the connection was disconnected use .Connected property.</returns>
        public bool Disconnect()
        {
            // Passes false, so disconnecting a wrapper with no link creates nothing and returns
            // false.
            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection;
            return conn == null ? false : conn.Disconnect();
        }

        #region Compare operators and SupportedTypes

        /// <summary>
        /// Any two Connection objects, of any subclass, are equal when their Name strings match.
        /// Non-Connection objects are never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (obj is Connection)
            {
                Connection c = (Connection)obj;
                return this.Name == c.Name;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The casts to object keep the null checks from calling this operator again. For example,
        /// null == null is true, conn == null is false, and two non-null wrappers fall through to
        /// Equals, which compares Name.
        /// </summary>
        public static bool operator ==(Connection c1, Connection c2)
        {
            if (((object)c1 == null) &&
                ((object)c2 == null)) return true;

            if (((object)c1 == null) ||
                ((object)c2 == null)) return false;

            return c1.Equals(c2);
        }

        public static bool operator !=(Connection c1, Connection c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// Builds a new list on each call, holding the TCP, RS232 and UDP connection types.
        /// </summary>
        public static List<Type> SupportedTypes()
        {
            List<Type> tp = new List<Type>();

            tp.Add(typeof(TelriTor.Communication.Connections.TCPConnection));
            tp.Add(typeof(TelriTor.Communication.Connections.RS232Connection));
            tp.Add(typeof(TelriTor.Communication.Connections.UdpConnection));

            return tp;
        }

       
        #endregion Compare operators and SupportedTypes

        

        /// <summary>
        /// Sends with normal priority.
        /// </summary>
        public bool SendMessage(GarrevexMessage m)
        {
            return SendMessage(m, false);
        }

        /// <summary>
        /// The lookup passes false, so sending before a link exists (for example, before Connect)
        /// returns false instead of creating one. Otherwise the result is whatever the link's
        /// SendMessage returns.
        /// </summary>
        public bool SendMessage(GarrevexMessage m, bool highPriority)
        {
            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection;
            return conn == null ? false : conn.SendMessage(m, highPriority);
        }

        /// <summary>
        /// Does nothing when there is no link.
        /// </summary>
        public void RemoveTxMessage(GarrevexMessage m)
        {
            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection;
            if (conn != null)
                conn.RemoveTxMessage(m);
        }

        /// <summary>
        /// Forwards to the link's FlushTx; does nothing when there is no link.
        /// </summary>
        public void FlushTx()
        {
            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection;
            if (conn != null)
                conn.FlushTx();
        }

        /// <summary>
        /// Called from the RealConnection setter after the new link has been stored.
        /// </summary>
        private void subscribeEvents()
        {
            // Detaching first keeps repeated calls from attaching each handler twice; removing a
            // handler that is not attached is a no-op for C# events.
            unSubscribeEvents();

            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, true)) : RealConnection;
            if (conn != null)
            {
                conn.EventConnectionEstablished += RealConnection_EventConnectionEstablished;
                conn.EventConnectionLost        += RealConnection_EventConnectionLost       ;
                conn.EventMessageReceived       += RealConnection_EventMessageReceived      ;
                conn.EventConnectionUnavailable += RealConnection_EventConnectionUnavailable;
                conn.EventMessageSend           += RealConnection_EventMessageSend          ;
                conn.EventConnectionStateChanged += RealConnection_EventConnectionStateChanged;
                conn.EventRawData               += RealConnection_EventRawData              ;
            }
        }

        /// <summary>
        /// Detaches the same seven handlers that subscribeEvents attaches, from whatever link
        /// RealConnection currently returns.
        /// </summary>
        private void unSubscribeEvents()
        {
            RealConnection conn = RealConnection == null ? (RealConnection = ConnectionManager.GetRealConnection(this, false)) : RealConnection;
            if (conn != null)
            {
                conn.EventConnectionEstablished -= RealConnection_EventConnectionEstablished;
                conn.EventConnectionLost        -= RealConnection_EventConnectionLost       ;
                conn.EventMessageReceived       -= RealConnection_EventMessageReceived      ;
                conn.EventConnectionUnavailable -= RealConnection_EventConnectionUnavailable;
                conn.EventMessageSend           -= RealConnection_EventMessageSend          ;
                conn.EventConnectionStateChanged -= RealConnection_EventConnectionStateChanged;
                conn.EventRawData               -= RealConnection_EventRawData              ;
            }
        }

        /// <summary>
        /// Every handler first checks that the sender is the link currently held, so a replaced
        /// link that still fires is ignored. This one also stamps ReceivedVia with the link's name,
        /// but only when someone is subscribed to EventMessageReceived.
        /// </summary>
        void RealConnection_EventMessageReceived         (RealConnection conn, GarrevexMessage bm) { if (RealConnection == conn) if (EventMessageReceived        != null) { bm.ReceivedVia = conn.Name; EventMessageReceived.Invoke(this, bm); } }
        /// <summary>
        /// Forwards a sent message with this wrapper as sender.
        /// </summary>
        void RealConnection_EventMessageSend             (RealConnection conn, GarrevexMessage bm) { if (RealConnection == conn) if (EventMessageSend            != null) EventMessageSend           .Invoke(this, bm); }
        /// <summary>
        /// Forwards the established notice as this wrapper's EventConnectionEstablished.
        /// </summary>
        void RealConnection_EventConnectionEstablished   (RealConnection conn                     ) { if (RealConnection == conn) if (EventConnectionEstablished  != null) EventConnectionEstablished .Invoke(this      ); }
        /// <summary>
        /// Forwards a lost connection as this wrapper's EventConnectionLost.
        /// </summary>
        void RealConnection_EventConnectionLost          (RealConnection conn                     ) { if (RealConnection == conn) if (EventConnectionLost         != null) EventConnectionLost        .Invoke(this      ); }
        /// <summary>
        /// Raw bytes are passed on as received, to EventConnectionRawData.
        /// </summary>
        void RealConnection_EventRawData                 (RealConnection conn, byte[] bytes       ) { if (RealConnection == conn) if (EventConnectionRawData      != null) EventConnectionRawData     .Invoke(this, bytes); }
        /// <summary>
        /// Forwards the unavailable notice as this wrapper's EventConnectionUnavailable.
        /// </summary>
        void RealConnection_EventConnectionUnavailable   (RealConnection conn                     ) { if (RealConnection == conn) if (EventConnectionUnavailable  != null) EventConnectionUnavailable .Invoke(this      ); }
        /// <summary>
        /// Passes the new state through unchanged to EventConnectionStateChanged.
        /// </summary>
        void RealConnection_EventConnectionStateChanged  (RealConnection conn, ConnectionManager.enmConnectionState state)
                                                                                                    { if (RealConnection == conn) if (EventConnectionStateChanged != null) EventConnectionStateChanged.Invoke(this, state); }
    }
}
