/*
 * Runs one background loop per connection. Each pass calls the subclass's Update, then, while the
 * state is CONNECTED or ESTABLISHED, sends at most one queued message (paced by TransmitInterval)
 * and polls Receive (paced by ReceiveInterval). Callers queue outgoing messages through
 * SendMessage from any thread, and the loop drains that priority queue. Frames decoded by the
 * FrameDecoder are queued under a lock and passed to EventMessageReceived on a delivery thread
 * that starts on demand and ends when the queue is empty. Each state transition the loop detects
 * is reported on its own short-lived thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using System.Diagnostics;

namespace TelriTor.Communication.Connections.RealConnections
{
    public abstract class RealConnection
    {
        /// <summary>
        /// One logger, keyed on the base type, is shared by every subclass instance.
        /// </summary>
        protected static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(RealConnection));                

        public delegate void EventMessageDelegate(RealConnection connection, GarrevexMessage bm);
        /// <summary>
        /// Raised on the delivery thread run by reportThread, not on the communication thread.
        /// </summary>
        public event EventMessageDelegate EventMessageReceived;

        public abstract event EventConnectionChangedDelegate EventConnectionEstablished;
        public abstract event EventConnectionChangedDelegate EventConnectionLost;
        public abstract event EventConnectionChangedDelegate EventConnectionUnavailable;
        public abstract event EventMessageDelegate EventMessageSend;
        public delegate void EventConnectionChangedDelegate(RealConnection conn);

        public delegate void EventConnectionStateChangedDelegate(RealConnection conn, ConnectionManager.enmConnectionState state);
        /// <summary>
        /// Each transition is raised on a newly started thread, so handlers for consecutive
        /// transitions can run at the same time and in no guaranteed order.
        /// </summary>
        public event EventConnectionStateChangedDelegate EventConnectionStateChanged;

        public delegate void EventConnectionRawDataDelegate(RealConnection conn, byte[] bytes);


        public abstract event EventConnectionRawDataDelegate EventRawData;

        public static System.Type ReflectedType { get { return null; } }
       

        public abstract string Name { get; }

        public abstract bool Connect();
        public abstract bool Disconnect();
        /// <summary>
        /// Returning false leaves the message held by the loop, which retries it on later passes.
        /// </summary>
        protected abstract bool Send(GarrevexMessage message);
        /// <summary>
        /// The loop does not forward the returned list; it only uses a non-empty result to refresh
        /// lastRxMessage.
        /// </summary>
        protected abstract List<GarrevexMessage> Receive();
        /// <summary>
        /// Called at the start of every loop pass in every state. The loop reads connectionState
        /// right after it, so a state change made here takes effect in the same pass.
        /// </summary>
        protected abstract void Update();

        protected System.Threading.Thread communicationThread = null;
        /// <summary>
        /// Cleared by Stop or when the loop sees NOT_CONNECTED; the while condition checks it once
        /// per pass.
        /// </summary>
        private bool communicating = false;
        protected DateTime lastRxMessage = DateTime.Now;
        protected DateTime lastTxMessage = DateTime.Now;
        private int tx_count = 0;

        protected ConnectionManager.enmConnectionState connectionState = ConnectionManager.enmConnectionState.CONNECTING;
        public ConnectionManager.enmConnectionState State { get { return connectionState; } }
        /// <summary>
        /// Starts different from connectionState, so the first pass reports the initial state
        /// unless that state is already DISCONNECTING.
        /// </summary>
        private ConnectionManager.enmConnectionState oldState = ConnectionManager.enmConnectionState.DISCONNECTING;

        /// <summary>
        /// Milliseconds the loop sleeps after each pass. This sets the granularity of both
        /// intervals: with waitTime 5 and transmitInterval 10, a new send waits for the first pass
        /// after more than 10 ms, which is about the third pass.
        /// </summary>
        protected int waitTime = 5;        
        protected int maxMessageBurst = 10;
        /// <summary>
        /// Both intervals are in milliseconds and are compared with a strict greater-than, so a
        /// value of 10 needs at least 11 elapsed ms.
        /// </summary>
        protected int receiveInterval = 5;
        protected int transmitInterval = 10;
        private int last_max_tx = 0;

        /// <summary>
        /// Measures the time since the last successful send. It is reset (and so stopped) whenever
        /// the queue is empty, which lets the next queued message go out with no wait.
        /// </summary>
        private Stopwatch swTransmitInterval = new Stopwatch();
        private Stopwatch swReceiveInterval = new Stopwatch();
        
        /// <summary>
        /// Filled from any thread through SendMessage; dequeued only by the communication loop.
        /// </summary>
        protected PriorityQueue<GarrevexMessage> txMessages = new PriorityQueue<GarrevexMessage>();
        private DateTime txCountTime = DateTime.MinValue;
        protected TryLock txLocker = new TryLock("Connection.txLocker");
        
        /// <summary>
        /// Set on the communication thread whenever a state transition is detected.
        /// </summary>
        protected DateTime stateChanged = DateTime.MinValue;

        protected FrameDecoder frameDecoder = new FrameDecoder();

        private DateTime lastDebug = DateTime.MinValue;
        
        public bool Connecting { get { return connectionState == ConnectionManager.enmConnectionState.CONNECTING; } }
        public bool Connected { 
            get {
                switch (connectionState)
                {
                    case ConnectionManager.enmConnectionState.CONNECTED:
                    case ConnectionManager.enmConnectionState.ESTABLISHED:
                        return true;
                    default:
                        return false;
                }
            } 
        }

        public bool IsRunning { get { return communicationThread!= null && communicationThread.IsAlive; } }

        /// <summary>
        /// Counts only queued messages, not the one the loop already holds for sending or retrying.
        /// </summary>
        public int TxCount { get { return txMessages.Count; } }
        public int MaxMessageBurst { get { return maxMessageBurst; } set { maxMessageBurst = value; } }
        public int WaitTime { get { return waitTime; } set {waitTime = value; } }
        public int ReceiveInterval { get { return receiveInterval; } set { receiveInterval = value; } }
        public int TransmitInterval { get { return transmitInterval; } set { transmitInterval = value; } }

        private Queue<GarrevexMessage> receivedMessages = new Queue<GarrevexMessage>();
        private TryLock receivedMessagesLocker = new TryLock("RealConnection.receivedMessages");
        protected DateTime pingSend = DateTime.MinValue;

        public RealConnection()
        {
            // Decoded frames arrive through this handler, which queues them for the delivery
            // thread.
            frameDecoder.EventMessageDecoded += frameDecoder_EventMessageDecoded;
        }

        public void Start()
        {
            // Also skips when ThreadManager reports a thread under this Name, so the thread name,
            // and therefore Name, identifies the loop.
            if (!IsRunning && !ThreadManager.IsThreadPresent(Name))
            {
                communicationThread = null;
                communicationThread = ThreadManager.Start(new ThreadStart(commThread), Name);
            }
        }

        public void Stop()
        {
            // Join waits only up to 100 ms, so the loop may still be finishing after Stop returns;
            // its finally block then calls Disconnect.
            communicating = false;

            if (communicationThread != null && communicationThread.IsAlive)
                communicationThread.Join(100);
        }

        public bool SendMessage(GarrevexMessage m)
        {
            return SendMessage(m, false);
        }

        /// <summary>
        /// High priority enqueues with priority 1, otherwise with the queue's default priority. A
        /// message the queue refuses has Remove called on it and false returned.
        /// </summary>
        public bool SendMessage(GarrevexMessage m, bool highPriority)
        {
            bool res = false;
            if (highPriority)
            {
                res = txMessages.Enqueue(m, 1);
            }
            else
            {
                res = txMessages.Enqueue(m);
            }

            if (!res)
            {
                m.Remove();
            }
            return res;
        }

        public void RemoveTxMessage(GarrevexMessage m)
        {
            txMessages.Remove(m);
        }

        /// <summary>
        /// Called by the loop in NOT_CONNECTED, DISCONNECTING and TIMEOUT to drop queued messages.
        /// A message the loop already holds in messageToSend is not affected.
        /// </summary>
        public void FlushTx()
        {
            txLocker.Lock(delegate()
                {
                    if (txMessages.Count > 0)
                        txMessages.Clear(1);
                });
                
        }

        /// <summary>
        /// Equality is by Name alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is RealConnection)
            {
                RealConnection conn = (RealConnection)obj;
                return Name == conn.Name;
            }
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Runs until communicating is cleared. Exceptions within a pass are logged and the loop
        /// continues; exceptions outside it end the thread, and Disconnect runs in every case.
        /// </summary>
        private void commThread()
        {
            try
            {
                try
                {
                    log.Info("[CONNECTION] Start thread |" + ToString() + "|");

                    communicating = true;

                    GarrevexMessage messageToSend = null;

                    DateTime loopStart = DateTime.Now;

                    Stopwatch swTransmit = new Stopwatch();

                    Stopwatch swReceive = new Stopwatch();

                    Stopwatch swUpdate = new Stopwatch();
                                                                                                
                    while (communicating)
                    {
                        try
                        {
                            swUpdate.Reset();
                            swUpdate.Start();
                            Update();
                            swUpdate.Stop();
                            switch (connectionState)
                            {
                                case ConnectionManager.enmConnectionState.CONNECTED:
                                case ConnectionManager.enmConnectionState.ESTABLISHED:
                                    swTransmit.Start();
                                    // A message is taken from the queue only once the transmit
                                    // interval has elapsed. It then stays in messageToSend until
                                    // Send succeeds, and later attempts skip the interval check.
                                    if (messageToSend == null)
                                    {
                                        if (txMessages.Count > 0)
                                        {
                                            if (!swTransmitInterval.IsRunning || swTransmitInterval.ElapsedMilliseconds > transmitInterval)
                                            {
                                                messageToSend = txMessages.Dequeue();
                                            }
                                        }
                                        else
                                        {
                                            // Stopping the interval stopwatch while idle means the
                                            // first message queued afterwards is sent on the first
                                            // pass that sees it.
                                            swTransmitInterval.Reset();
                                        }
                                    }

                                    if (messageToSend != null)
                                    {
                                        if (Send(messageToSend))
                                        {
                                            lastTxMessage = DateTime.Now;
                                            messageToSend.LastSend = DateTime.Now;

                                            if(Name.Contains(".211")) 
                                                log.Info("[RealConnection] Send "+ messageToSend.ToString() + " to " + messageToSend.DestinationNr);


                                            // Counts sends within a one-second window. The first
                                            // send opens the window at 0, and each later send
                                            // increments the count, restarting the window once it
                                            // is more than a second old. For example, sends at 0,
                                            // 0.2 and 0.5 s give 0, 1 and 2, and a send at 1.1 s
                                            // gives 3 and is then reset to 0.
                                            if (txCountTime == DateTime.MinValue)
                                            {
                                                txCountTime = DateTime.Now;
                                                tx_count = 0;
                                            }
                                            else
                                            {
                                                tx_count++;

                                                if (txCountTime.AddSeconds(1) < DateTime.Now)
                                                {
                                                    txCountTime = DateTime.Now;
                                                    tx_count = 0;
                                                }
                                            }
                                            
                                            messageToSend = null;

                                            swTransmitInterval.Reset();
                                            swTransmitInterval.Start();
                                        }
                                    }
                                    swTransmit.Stop();
                                    swTransmit.Reset();

                                    swReceive.Start();
                                    // Receive is polled at most once per receiveInterval, and the
                                    // stopwatch restarts whether or not anything arrived.
                                    if (!swReceiveInterval.IsRunning || swReceiveInterval.ElapsedMilliseconds > receiveInterval)
                                    {
                                        
                                        List<GarrevexMessage> bms = Receive();
                                        swReceiveInterval.Reset();
                                        swReceiveInterval.Start();
                                        if(bms != null && bms.Count > 0)
                                            lastRxMessage = DateTime.Now;
                                    }
                                    swReceive.Stop();
                                    swReceive.Reset();
                                    break;
                                // Ends the loop after this pass, and the finally block then calls
                                // Disconnect.
                                case ConnectionManager.enmConnectionState.NOT_CONNECTED:
                                    communicating = false;
                                    FlushTx();
                                    break;
                                // Disconnect is called on every pass for as long as the state
                                // stays DISCONNECTING.
                                case ConnectionManager.enmConnectionState.DISCONNECTING:
                                    Disconnect();
                                    FlushTx();
                                    break;
                                // TIMEOUT only drops queued messages, and the loop keeps running.
                                // CONNECTING has no case, so only Update runs.
                                case ConnectionManager.enmConnectionState.TIMEOUT:
                                    FlushTx();
                                    break;
                            }

                            TimeSpan loopExec = DateTime.Now - loopStart;
                            double last_loopExec = loopExec.TotalMilliseconds;
                            double max_loopExec = 2 * waitTime;
                            loopStart = DateTime.Now;                            
                        }
                        catch (Exception ex)
                        {
                            // After a logged exception the state check and the sleep below still
                            // run.
                            log.Error("[CONNECTION] Exception |" + ToString() + "|", ex);
                        }

                        // Transitions are found by comparing against the state seen after the
                        // previous pass, so a change that reverts within one pass is never
                        // reported. Reporting on a separate thread keeps slow handlers from
                        // stalling the loop.
                        if (oldState != connectionState)
                        {
                            stateChanged = DateTime.Now;
                            ThreadManager.Start(new ParameterizedThreadStart(reportStateChanged), "RealConnection.reportStateChanged", new object[2] { oldState, connectionState });

                            oldState = connectionState;
                        }

                        // No sleep once communicating is cleared, so the thread exits right away.
                        if (communicating)
                        {
                            Thread.Sleep(waitTime);
                        }

                    }

                    log.Info("[CONNECTION] Exit thread |" + ToString() + "|");
                }
                catch (ThreadAbortException)
                { }
                catch (Exception ex)
                {
                    log.Error("[CONNECTION] Exception in thread |" + ToString() + "|", ex);
                }
            }
            finally
            {
                // Runs on every exit path, including a thread abort.
                Disconnect();
            }
        }

        
        /// <summary>
        /// Expects an object array holding the old and new states; any other argument is ignored.
        /// The local oldState hides the field of the same name.
        /// </summary>
        private void reportStateChanged(Object obj)
        {
            if (obj is Array)
            {
                object[] objs = (object[])obj;
                if (objs.Length == 2)
                {
                    ConnectionManager.enmConnectionState oldState = (ConnectionManager.enmConnectionState)objs[0];
                    ConnectionManager.enmConnectionState state = (ConnectionManager.enmConnectionState)objs[1];
                    log.Info("[CONNECTION] State changed from " + oldState + " to " + state + " |" + ToString() + "|");
                    if (EventConnectionStateChanged != null)
                        EventConnectionStateChanged(this, state);
                }
            }
        }

        private void reportThread()
        {
            // The queue is checked under the lock; when it is empty the thread clears
            // reportMessages under the same lock and exits.
            while (true)
            {
                GarrevexMessage bm = null;
                receivedMessagesLocker.Lock(delegate()
                {
                    if (receivedMessages.Count > 0)
                        bm = receivedMessages.Dequeue();
                    else
                        reportMessages = null;
                });
                // A null message means the queue was empty and reportMessages has already been
                // cleared under the lock, so the decoder will start a fresh thread for the next
                // message.
                if (bm == null)
                    break;

                try
                {
                    // A handler exception is logged and delivery continues with the next message.
                    if(bm != null && EventMessageReceived !=null) 
                        EventMessageReceived(this, bm);
                }
                catch (ThreadAbortException)
                {
                }
                catch (Exception ex)
                {
                    log.Error("[CONNECTION] Exception in reportThread", ex);
                }
                // The 5 ms pause after each message limits delivery to under 200 messages per
                // second.
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Refreshes lastRxMessage, logs two kinds of reply, tags the message and queues it for
        /// delivery. Masking with 32767 clears bit 15, so Link values of 8216 and 40984 both take
        /// the second log branch.
        /// </summary>
        protected void frameDecoder_EventMessageDecoded(GarrevexMessage bm)
        {
            lastRxMessage = DateTime.Now;

            if (bm.Link == 32918)
            {
                // Measured from pingSend; while pingSend is still MinValue the logged time is
                // meaningless.
                TimeSpan reply = DateTime.Now - pingSend;
                log.Info("Ping reply form " + bm.SourceNr + " after " + reply.TotalMilliseconds);
            }

            if((bm.Link & 32767) == 8216)
            {
                log.Info("Config IP reply from " + bm.SourceNr);
            }

            // Tells consumers which connection the message came in on.
            bm.ReceivedVia = Name;
            receivedMessagesLocker.Lock(delegate()
            {
                receivedMessages.Enqueue(bm);

                // A delivery thread that has finished is discarded so a new one is started for
                // this message. The check runs under the same lock the delivery thread uses to
                // decide to exit.
                if (reportMessages != null && !reportMessages.IsAlive)
                {
                    reportMessages = null;
                }
                if (reportMessages == null)
                {
                    reportMessages = ThreadManager.Start(new ThreadStart(reportThread), "RealConnection.reportMessage [" + Name +"]");
                }
            });
        }

        /// <summary>
        /// The current delivery thread, or null. It is read and written only under
        /// receivedMessagesLocker by both the decoder handler and reportThread.
        /// </summary>
        Thread reportMessages = null;
    }
}
