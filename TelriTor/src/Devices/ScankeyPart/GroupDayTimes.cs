/*
 * Holds one day's six timing bytes for a group and runs the read and write exchanges for that day.
 * Request asks the device through IScankeyGroupContainer, and once ProcessMessage has collected
 * both reply messages the bytes are filled in. Save sends the day through WriteGroup, and an
 * acknowledgement passed to ProcessMessage marks the day written. TimerTick, called periodically,
 * resends an outstanding read or write after more than a second and gives up with a timeout state
 * after four resends. Events report a completed read, an acknowledged write and each timeout.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using TelriTor.Communication;
using System.Diagnostics;

namespace TelriTor.Devices.ScankeyPart
{
    [XmlInclude(typeof(GroupDayTimes))]
    public class GroupDayTimes
    {
        public delegate void EventGroupDayTimesDelegate(GroupDayTimes grpDt);

        #region EventGroupDayTimesReceived
        /// <summary>
        /// Raised when both reply halves are in and the bytes were updated; add and remove swap the
        /// delegate with a compare-exchange retry loop, as every event in this class does.
        /// </summary>
        private EventGroupDayTimesDelegate dayTimesReceived = null;
        public event EventGroupDayTimesDelegate EventGroupDayTimesReceived
        {
            add
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesReceived;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesReceived, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesReceived;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesReceived, newHandler, prevHandler) != prevHandler);
            }
        }
        #endregion

        #region EventGroupDayTimesChanged
        /// <summary>
        /// Raised when a write acknowledgement arrives while the day is WRITING.
        /// </summary>
        private EventGroupDayTimesDelegate dayTimesChanged = null;
        public event EventGroupDayTimesDelegate EventGroupDayTimesChanged
        {
            add
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesChanged;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesChanged, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesChanged;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesChanged, newHandler, prevHandler) != prevHandler);
            }
        }
        #endregion

        #region EventGroupDayTimesReadTimeout
        /// <summary>
        /// Raised by TimerTick when read resends run out; later ticks do nothing in the timeout
        /// state, so it fires once per timeout.
        /// </summary>
        private EventGroupDayTimesDelegate dayTimesReadTimeout = null;
        public event EventGroupDayTimesDelegate EventGroupDayTimesReadTimeout
        {
            add
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesReadTimeout;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesReadTimeout, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesReadTimeout;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesReadTimeout, newHandler, prevHandler) != prevHandler);
            }
        }
        #endregion

        #region EventGroupDayTimesWriteTimeout
        /// <summary>
        /// Raised by TimerTick when write resends run out, once per timeout.
        /// </summary>
        private EventGroupDayTimesDelegate dayTimesWriteTimeout = null;
        public event EventGroupDayTimesDelegate EventGroupDayTimesWriteTimeout
        {
            add
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesWriteTimeout;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesWriteTimeout, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDayTimesDelegate prevHandler;
                EventGroupDayTimesDelegate newHandler;

                do
                {
                    prevHandler = this.dayTimesWriteTimeout;
                    newHandler = (EventGroupDayTimesDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayTimesDelegate>(ref this.dayTimesWriteTimeout, newHandler, prevHandler) != prevHandler);
            }
        }
        #endregion

        /// <summary>
        /// The timeout states stay until Request, Save, Reset or a late read reply changes the
        /// state; TimerTick does nothing in them.
        /// </summary>
        public enum enmStatus { NOT_READ, READING, READ, WRITING, WRITTEN, READ_TIMEOUT, WRITE_TIMEOUT }

        /// <summary>
        /// Two slots for the halves of a read reply, index 0 and 1; null marks a half not yet
        /// received.
        /// </summary>
        private List<GarrevexMessage> messages = new List<GarrevexMessage>(2);

        /// <summary>
        /// Six bytes filled by processReceived: four from the first reply message and two from the
        /// second.
        /// </summary>
        private int[] dayBytes = new int[6];
        public int[] DayBytes
        {
            get { return dayBytes; }
            set { dayBytes = value; }
        }

        private enmStatus state = enmStatus.NOT_READ;
        [XmlIgnore]
        public enmStatus State
        {
            get { return state; }
        }

        /// <summary>
        /// Only READ counts; a WRITTEN day is not Ready.
        /// </summary>
        [XmlIgnore]
        public bool Ready
        {
            get
            {
                return state == enmStatus.READ;
            }
        }

        /// <summary>
        /// Resends made for the current exchange, compared against 3 in TimerTick.
        /// </summary>
        private int retryCount = 0;
        /// <summary>
        /// Restarted by every send, so it measures time since the last send rather than since the
        /// first.
        /// </summary>
        private Stopwatch swStateTimeout = new Stopwatch();
        /// <summary>
        /// Kept from Save so a resend from TimerTick uses the same outputs.
        /// </summary>
        private int outputs;
        private int dayNumber;

        public int DayNumber
        {
            get { return dayNumber; }
            set { dayNumber = value; }
        }

        public GroupDayTimes()
        {
        }

        public GroupDayTimes(int dayNumber)
            : base()
        {
            this.dayNumber = dayNumber;
        }

        /// <summary>
        /// Copies bytes into destination's existing array, which must be at least as long as this
        /// one; state, outputs and handlers are not copied.
        /// </summary>
        public void Copy(GroupDayTimes destination)
        {
            for (int i = 0; i < dayBytes.Length; i++)
            {
                destination.dayBytes[i] = this.dayBytes[i];
            }
            destination.dayNumber = this.dayNumber;
        }

        /// <summary>
        /// Also takes a WRITING day out of that state, so the next Save resets the retry count.
        /// </summary>
        public void Reset()
        {
            state = enmStatus.NOT_READ;
        }

        public void TimerTick(IScankeyGroupContainer scankey, int groupNr)
        {
            switch (state)
            {
                case enmStatus.READING:
                    // Trace: sent at t0, the first resend after more than 1 s makes retryCount 1,
                    // and the fourth resend, after about 4 s, makes it 4, which exceeds 3 and ends
                    // in READ_TIMEOUT; that fourth request is still sent.
                    if (swStateTimeout.ElapsedMilliseconds > 1000) //Retry
                    {
                        // clear is false so a half already received is kept.
                        Request(scankey, groupNr, false);
                        retryCount++;
                        if (retryCount > 3)
                        {
                            state = enmStatus.READ_TIMEOUT;
                            if (dayTimesReadTimeout != null)
                            {
                                dayTimesReadTimeout.Invoke(this);
                            }
                        }
                    }
                    break;

                case enmStatus.WRITING:
                    // Same 1000 ms resend for writes. retryCount is reset by Request with clear
                    // and by a Save that starts a new write, not by a resend.
                    if (swStateTimeout.ElapsedMilliseconds > 1000) //Retry
                    {
                        Save(scankey, groupNr, outputs);
                        retryCount++;
                        if (retryCount > 3)
                        {
                            state = enmStatus.WRITE_TIMEOUT;
                            if (dayTimesWriteTimeout != null)
                            {
                                dayTimesWriteTimeout.Invoke(this);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// clear drops buffered halves and the retry count; the state becomes READING even if the
        /// day was already READ.
        /// </summary>
        public void Request(IScankeyGroupContainer scankey, int groupNr, bool clear)
        {
            if (clear)
            {
                retryCount = 0;
                messages.Clear();
            }
            swStateTimeout.Reset();
            swStateTimeout.Start();
            scankey.RequestGroup(groupNr, dayNumber);
            state = enmStatus.READING;
        }

        public void Save(IScankeyGroupContainer scankey, int groupNr, int outputs)
        {
            // A resend from TimerTick comes in while WRITING and keeps counting; any other state
            // starts a new write at zero.
            if (state != enmStatus.WRITING)
            {
                retryCount = 0;
            }
            this.outputs = outputs;
            scankey.WriteGroup(groupNr, this, outputs);
            swStateTimeout.Reset();
            swStateTimeout.Start();
            state = enmStatus.WRITING;
        }

        /// <summary>
        /// Sorts a read message into its slot by offset from its base link, e.g. 15408 - 15407 = 1;
        /// both link families fill the same two slots.
        /// </summary>
        public void ProcessMessage(GarrevexMessage bm)
        {
            // Pads to two slots so indexing works on the first message.
            while (messages.Count < 2)
            {
                messages.Add(null);
            }

            switch (bm.Link)
            {
                case 11311:
                case 11312:
                    int msgNr = bm.Link - 11311;
                    messages[msgNr] = bm;
                    processReceived();
                    break;
                case 15407:
                case 15408:
                    msgNr = bm.Link - 15407;
                    messages[msgNr] = bm;
                    processReceived();
                    break;

                case 11309:
                case 15405:
                    // An acknowledgement outside WRITING, such as after WRITE_TIMEOUT, changes
                    // nothing.
                    if (state == enmStatus.WRITING)
                    {
                        state = enmStatus.WRITTEN;
                        if (dayTimesChanged != null)
                        {
                            dayTimesChanged.Invoke(this);
                        }
                    }
                    break;
                // Other links only recheck the slots and complete a read only if both halves were
                // already stored.
                case 11310:
                case 15406:
                default:
                    processReceived();
                    break;
            }
        }

        private void processReceived()
        {
            bool done = true;
            foreach (GarrevexMessage msg in messages)
            {
                if (msg == null)
                {
                    done = false;
                }
            }

            // Copies Data[2..5] of the first half and Data[2..3] of the second into the six day
            // bytes.
            if (done)
            {
                dayBytes[0] = messages[0].Data[2];
                dayBytes[1] = messages[0].Data[3];
                dayBytes[2] = messages[0].Data[4];
                dayBytes[3] = messages[0].Data[5];
                dayBytes[4] = messages[1].Data[2];
                dayBytes[5] = messages[1].Data[3];

                // Sets READ whatever the state was before, so a late reply after READ_TIMEOUT
                // still completes the day.
                state = enmStatus.READ;
                if (dayTimesReceived != null)
                {
                    dayTimesReceived.Invoke(this);
                }

                // Both slots are cleared so the next reply pair starts empty; the list keeps its
                // two entries.
                messages[0] = null;
                messages[1] = null;
            }
        }

        /// <summary>
        /// Equal when day number and every byte match; state is not compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is GroupDayTimes)
            {
                GroupDayTimes gdt = (GroupDayTimes)obj;

                if (this.dayNumber != gdt.dayNumber)
                {
                    return false;
                }

                if (this.dayBytes.Length != gdt.dayBytes.Length)
                {
                    return false;
                }

                for (int i = 0; i < this.dayBytes.Length; i++)
                {
                    if (dayBytes[i] != gdt.dayBytes[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public static bool operator ==(GroupDayTimes g1, GroupDayTimes g2)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(g1, g2))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object)g1 == null) || ((object)g2 == null))
            {
                return false;
            }

            return g1.Equals(g2);
        }

        public static bool operator !=(GroupDayTimes g1, GroupDayTimes g2)
        {
            return !(g1 == g2);
        }
    }
}
