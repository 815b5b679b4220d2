/*
 * Tracks one numbered group of a scankey device (its name, a two-bit output setting and seven days
 * of times held in a GroupTimes) and drives reading and writing those times. Request asks the
 * device for all seven days in one call. Save queues the days and sends them one at a time, with
 * TimerTick sending the next day once the current one is acknowledged. ProcessMessages filters
 * incoming replies for this group, pairs the two read messages, hands them to the matching day,
 * and raises per-day and whole-group events as days become read or written. TimerTick must be
 * called periodically so days can resend and report timeouts.
 */
using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using TelriTor.Translation;
using TelriTor.Communication;

namespace TelriTor.Devices.ScankeyPart
{
    [XmlInclude(typeof(Group))]
    public class Group
    {
        #region Delegates
        /// <summary>
        /// Handlers receive the group itself and run on the thread that called the method raising
        /// the event.
        /// </summary>
        public delegate void EventGroupDelegate(Group grp);
        /// <summary>
        /// dayNr is the day index taken from the message, used to index DayTimes (0 to 6), and
        /// cntDone is how many days had reached the read or written state at that moment.
        /// </summary>
        public delegate void EventGroupDayDelegate(Group grp, int dayNr, int cntDone);
        #endregion


        #region Events
        /// <summary>
        /// Backing field for EventGroupReaded; null means no subscriber, which is why every raise
        /// below checks for null first.
        /// </summary>
        private EventGroupDelegate groupReaded = null;
        public event EventGroupDelegate EventGroupReaded
        {
            // Lock-free subscribe: read the current delegate, build the combined one, and swap it
            // in only if no other thread replaced the field in between, otherwise loop and retry;
            // every add and remove in this class follows this pattern.
            add
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupReaded;
                    newHandler = (EventGroupDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupReaded, newHandler, prevHandler) != prevHandler);
            }
            // Same retry loop with Delegate.Remove; removing a handler that was never added leaves
            // the list unchanged.
            remove
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupReaded;
                    newHandler = (EventGroupDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupReaded, newHandler, prevHandler) != prevHandler);
            }
        }

        /// <summary>
        /// Raised from ProcessMessages when the last day's write acknowledgement arrives, not from
        /// TimerTick, which can also move the state to WRITTEN without raising anything.
        /// </summary>
        private EventGroupDelegate groupWritten = null;
        public event EventGroupDelegate EventGroupWritten
        {
            add
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupWritten;
                    newHandler = (EventGroupDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupWritten, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupWritten;
                    newHandler = (EventGroupDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupWritten, newHandler, prevHandler) != prevHandler);
            }
        }

        /// <summary>
        /// Raised each time a message passed to a day leaves that day in the READ state.
        /// </summary>
        private EventGroupDayDelegate groupDayReaded = null;
        public event EventGroupDayDelegate EventGroupDayReaded
        {
            add
            {
                EventGroupDayDelegate prevHandler;
                EventGroupDayDelegate newHandler;

                do
                {
                    prevHandler = this.groupDayReaded;
                    newHandler = (EventGroupDayDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayDelegate>(ref this.groupDayReaded, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDayDelegate prevHandler;
                EventGroupDayDelegate newHandler;

                do
                {
                    prevHandler = this.groupDayReaded;
                    newHandler = (EventGroupDayDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayDelegate>(ref this.groupDayReaded, newHandler, prevHandler) != prevHandler);
            }
        }

        /// <summary>
        /// Raised when a write acknowledgement leaves a day WRITTEN during a Save.
        /// </summary>
        private EventGroupDayDelegate groupDayWritten = null;
        public event EventGroupDayDelegate EventGroupDayWritten
        {
            add
            {
                EventGroupDayDelegate prevHandler;
                EventGroupDayDelegate newHandler;

                do
                {
                    prevHandler = this.groupDayWritten;
                    newHandler = (EventGroupDayDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayDelegate>(ref this.groupDayWritten, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDayDelegate prevHandler;
                EventGroupDayDelegate newHandler;

                do
                {
                    prevHandler = this.groupDayWritten;
                    newHandler = (EventGroupDayDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDayDelegate>(ref this.groupDayWritten, newHandler, prevHandler) != prevHandler);
            }
        }

        /// <summary>
        /// Raised from TimerTick for every day found in READ_TIMEOUT, on each tick for as long as
        /// that day stays there.
        /// </summary>
        private EventGroupDelegate groupReadTimeout = null;
        public event EventGroupDelegate EventGroupReadTimeout
        {
            add
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupReadTimeout;
                    newHandler = (EventGroupDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupReadTimeout, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupReadTimeout;
                    newHandler = (EventGroupDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupReadTimeout, newHandler, prevHandler) != prevHandler);
            }
        }

        /// <summary>
        /// Raised from TimerTick for every day found in WRITE_TIMEOUT, on each tick while that day
        /// stays there.
        /// </summary>
        private EventGroupDelegate groupWriteTimeout = null;
        public event EventGroupDelegate EventGroupWriteTimeout
        {
            add
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupWriteTimeout;
                    newHandler = (EventGroupDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupWriteTimeout, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupWriteTimeout;
                    newHandler = (EventGroupDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupWriteTimeout, newHandler, prevHandler) != prevHandler);
            }
        }

        /// <summary>
        /// Raised by the Name setter, only when the value actually changes.
        /// </summary>
        private EventGroupDelegate groupNameChanged = null;
        public event EventGroupDelegate EventGroupNameChanged
        {
            add
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupNameChanged;
                    newHandler = (EventGroupDelegate)System.Delegate.Combine(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupNameChanged, newHandler, prevHandler) != prevHandler);
            }
            remove
            {
                EventGroupDelegate prevHandler;
                EventGroupDelegate newHandler;

                do
                {
                    prevHandler = this.groupNameChanged;
                    newHandler = (EventGroupDelegate)System.Delegate.Remove(prevHandler, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventGroupDelegate>(ref this.groupNameChanged, newHandler, prevHandler) != prevHandler);
            }
        }
        #endregion
        /// <summary>
        /// Created up front so DayTimes can be used straight after construction.
        /// </summary>
        private GroupTimes groupTimes = new GroupTimes();

        private int groupNr;
        public int GroupNr
        {
            get { return groupNr; }
            set { groupNr = value; }
        }

        /// <summary>
        /// Raw name; null or empty means no name was set, which the getter replaces with a default.
        /// </summary>
        private string name;
        public string Name
        {
            get
            {
                // A missing name becomes a translated group label plus the number, so group 3 gets
                // the label followed by " 3"; the default is stored, so later reads, ToString and
                // Equals all see it.
                if (name == null)
                {
                    name = Interpreter.GetTranslation("txtGroup", "en_US") + " " + groupNr.ToString();
                }
                else if (name == "")
                {
                    name = Interpreter.GetTranslation("txtGroup", "en_US") + " " + groupNr.ToString();
                }
                return name == null ? string.Empty : name;
            }
            set
            {
                // Only a different value is stored and announced, so assigning the same name twice
                // raises no event.
                if (name != value)
                {
                    name = value;
                    if (groupNameChanged != null)
                    {
                        groupNameChanged.Invoke(this);
                    }
                }
            }
        }

        /// <summary>
        /// Output setting passed with every day on Save; a completed read sets it from the low two
        /// bits of a reply byte.
        /// </summary>
        private int outputs;
        public int Outputs
        {
            get { return outputs; }
            set { outputs = value; }
        }

        public GroupTimes GroupTimes
        {
            get { return groupTimes; }
            set { groupTimes = value; }
        }

        #region Stuff
        #region State
        /// <summary>
        /// Group-level progress, set by Request, Save, TimerTick and ProcessMessages and put back
        /// to NOT_READ only by Reset.
        /// </summary>
        public enum groupState { NOT_READ, READING, READ, WRITING, WRITTEN, READ_TIMEOUT, WRITE_TIMEOUT }
        private groupState state = groupState.NOT_READ;
        /// <summary>
        /// Not serialized, so a group loaded from XML starts as NOT_READ.
        /// </summary>
        [XmlIgnore]
        public groupState State
        {
            get { return state; }
        }
        #endregion

        #region ListName
        [XmlIgnore]
        public string ListName
        {
            // Display form, e.g. group 3 named Hall gives "3. Hall"; it goes through Name, so an
            // unset name is filled with its default here.
            get { return groupNr.ToString() + ". " + Name; }
        }
        #endregion

        /// <summary>
        /// Days still to be sent by a Save, in day order; writeDay takes one at a time.
        /// </summary>
        private Queue<GroupDayTimes> writeDays = new Queue<GroupDayTimes>();
        /// <summary>
        /// The day whose write is outstanding; TimerTick watches its state to know when to send the
        /// next one.
        /// </summary>
        private GroupDayTimes currentWriteDay;

        /// <summary>
        /// XmlSerializer needs a parameterless constructor; groupNr stays 0 until set.
        /// </summary>
        public Group()
            : base()
        {
        }

        public Group(int groupNr)
            : base()
        {
            this.groupNr = groupNr;
        }

        /// <summary>
        /// Uses the raw field, so an unnamed group prints with nothing after the colon.
        /// </summary>
        public override string ToString()
        {
            return "Group " + groupNr.ToString() + " : " + name;
        }

        /// <summary>
        /// Two groups are equal when number and raw name match; times and outputs are not compared,
        /// and a null name differs from a default name already stored by the Name getter.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Group)
            {
                Group g = (Group)obj;
                if (this.groupNr != g.groupNr)
                {
                    return false;
                }

                if (this.name != g.name)
                {
                    return false;
                }

                return true;
            }
            else
            {
                // Non-Group objects fall back to reference equality.
                return base.Equals(obj);
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Copies this group's settings into g, not the other way round; day bytes go through
        /// GroupTimes.Copy, while state and event handlers stay with each object.
        /// </summary>
        public void Copy(Group g)
        {
            g.name = this.name;
            g.outputs = this.outputs;
            g.groupNr = this.groupNr;
            this.GroupTimes.Copy(g.GroupTimes);
        }

        /// <summary>
        /// Clears only the group state; day states are left as they are.
        /// </summary>
        public void Reset()
        {
            state = groupState.NOT_READ;
        }

        /// <summary>
        /// Starts a fresh read that clears earlier progress.
        /// </summary>
        public void Request(IScankeyGroupContainer parent)
        {
            Request(parent, true);
        }

        /// <summary>
        /// With clear, every day goes back to NOT_READ and drops buffered replies and retry counts;
        /// without it, days keep partial replies and counts. All seven requests go out in this one
        /// call, so replies for the days can come back in any order.
        /// </summary>
        public void Request(IScankeyGroupContainer parent, bool clear)
        {
            if (clear)
            {
                groupTimes.Reset();
            }
            foreach (GroupDayTimes gdt in groupTimes.DayTimes)
            {
                gdt.Request(parent, groupNr, clear);
            }
            state = groupState.READING;
        }

        /// <summary>
        /// Writes all seven days one after another. Resetting the times first takes every day out
        /// of WRITING, so each day's Save starts with a zero retry count.
        /// </summary>
        public void Save(IScankeyGroupContainer parent)
        {
            this.GroupTimes.Reset();
            state = groupState.WRITING;
            foreach (GroupDayTimes gdt in groupTimes.DayTimes)
            {
                writeDays.Enqueue(gdt);
            }

            // Sends only the first day; TimerTick sends each next one once the previous day is
            // WRITTEN.
            writeDay(parent);
        }

        /// <summary>
        /// On an empty queue nothing is sent and currentWriteDay keeps pointing at the last day
        /// sent.
        /// </summary>
        private void writeDay(IScankeyGroupContainer parent)
        {
            if (writeDays.Count > 0)
            {
                currentWriteDay = writeDays.Dequeue();
                currentWriteDay.Save(parent, groupNr, outputs);
            }
        }

        /// <summary>
        /// Advances each day's retry timer, passes day timeouts up to the group and, while writing,
        /// moves the queued write on.
        /// </summary>
        public void TimerTick(IScankeyGroupContainer parent)
        {
            foreach (GroupDayTimes gdt in groupTimes.DayTimes)
            {
                gdt.TimerTick(parent, groupNr);

                // A day in READ_TIMEOUT or WRITE_TIMEOUT sets the group state and raises the
                // event; other day states leave the group state as it is.
                switch (gdt.State)
                {
                    case GroupDayTimes.enmStatus.READING:
                        continue;

                    case GroupDayTimes.enmStatus.READ_TIMEOUT:
                        state = groupState.READ_TIMEOUT;
                        if (groupReadTimeout != null)
                        {
                            groupReadTimeout.Invoke(this);
                        }
                        continue;

                    case GroupDayTimes.enmStatus.WRITE_TIMEOUT:
                        state = groupState.WRITE_TIMEOUT;
                        if (groupWriteTimeout != null)
                        {
                            groupWriteTimeout.Invoke(this);
                        }
                        continue;
                }
            }

            // Only WRITING needs work per tick; a read finishes in ProcessMessages.
            switch (state)
            {
                case groupState.WRITING:
                    // currentWriteDay was set by the Save that entered WRITING; once it is
                    // acknowledged the next queued day is sent, so one day is in flight at a time.
                    if (currentWriteDay.State == GroupDayTimes.enmStatus.WRITTEN)
                    {
                        writeDay(parent);
                    }

                    // Completes the group here without raising EventGroupWritten, which comes only
                    // from ProcessMessages.
                    if (this.GroupTimes.AllWritten)
                    {
                        state = groupState.WRITTEN;
                    }
                    break;
            }
        }

        /// <summary>
        /// Links 11311/11312 and 15407/15408 are handled as the two halves of a read reply, 11309
        /// and 15405 as write acknowledgements, and 11310 and 15406 are ignored; any other link
        /// falls through the switch and is skipped.
        /// </summary>
        public void ProcessMessages(List<GarrevexMessage> messages)
        {
            if (messages.Count > 0)
            {
                foreach (GarrevexMessage bm in messages)
                {
                    switch (bm.Link)
                    {
                        case 11311:
                        case 11312:
                        case 15407:
                        case 15408:
                            // First data byte names the group, so messages for other groups pass
                            // through untouched.
                            int readGroup = bm.Data[0];
                            if (readGroup == groupNr)
                            {
                                // Slot 0 or 1 is the offset from the device's base link, e.g.
                                // 11312 from a Scankey2 gives 1; a device of neither type leaves
                                // -1 and the message is dropped.
                                int msgNr = -1;
                                if (bm.Device is Scankey2)
                                {
                                    msgNr = bm.Link - 11311;
                                }
                                else if (bm.Device is Scankey3)
                                {
                                    msgNr = bm.Link - 15407;
                                }

                                // getMessages is shared by every call, so the pair is built under
                                // its lock.
                                lock (getMessages)
                                {
                                    // Pads to two slots so both halves can be assigned by index.
                                    while (getMessages.Count < 2)
                                    {
                                        getMessages.Add(null);
                                    }

                                    if (msgNr >= 0)
                                    {
                                        getMessages[msgNr] = bm;

                                        // Both slots must be filled before anything is processed.
                                        bool done = true;
                                        foreach (GarrevexMessage msg in getMessages)
                                        {
                                            if (msg == null)
                                            {
                                                done = false;
                                            }
                                        }

                                        if (done)
                                        {
                                            // Output bits come from the second message, e.g. a
                                            // byte of 0x07 gives 3.
                                            Outputs = getMessages[1].Data[4] & 3; //Only 2 outputs
                                            foreach (GarrevexMessage msg in getMessages)
                                            {
                                                // Each message carries its day in byte 1 and is
                                                // forwarded to that day, which pairs the halves
                                                // again in its own buffer, so a day normally
                                                // completes on the second message.
                                                int day = msg.Data[1];
                                                this.GroupTimes.DayTimes[day].ProcessMessage(msg);

                                                // Count of days in READ after this message, reported
                                                // with the day event.
                                                int cntDone = 0;
                                                foreach (GroupDayTimes gdt1 in this.GroupTimes.DayTimes)
                                                {
                                                    if (gdt1.Ready) cntDone++;
                                                }

                                                if (this.GroupTimes.DayTimes[day].Ready && groupDayReaded != null)
                                                {
                                                    groupDayReaded.Invoke(this, day, cntDone);
                                                }

                                                // Checked after each message, so groupReaded is
                                                // raised once every day is read and can be raised
                                                // again for the following message of the same pair.
                                                if (groupTimes.AllRead)
                                                {
                                                    state = groupState.READ;
                                                    if (groupReaded != null)
                                                    {
                                                        groupReaded.Invoke(this);
                                                    }
                                                }
                                            }
                                            // Emptied so the next pair starts fresh; the slots are
                                            // padded again on the next message.
                                            getMessages.Clear();
                                        }
                                    }
                                }
                            }
                            break;

                        case 11309:
                        case 15405:
                            // Acknowledgements matter only while writing; in every other state,
                            // including the timeout states, they are ignored.
                            switch (state)
                            {
                                case groupState.NOT_READ:
                                case groupState.READING:
                                case groupState.READ:
                                case groupState.WRITTEN:
                                    break;

                                case groupState.WRITING:
                                    // Day index from byte 1; the day turns WRITTEN only if it was
                                    // itself WRITING.
                                    int day = bm.Data[1];
                                    this.GroupTimes.DayTimes[day].ProcessMessage(bm);

                                    // Days already WRITTEN, e.g. 3 after the third acknowledged
                                    // day, reported with the day event.
                                    int cntDone = 0;
                                    foreach (GroupDayTimes gdt1 in this.GroupTimes.DayTimes)
                                    {
                                        if (gdt1.State == GroupDayTimes.enmStatus.WRITTEN)
                                        {
                                            cntDone++;
                                        }
                                    }

                                    if (groupTimes.DayTimes[day].State == GroupDayTimes.enmStatus.WRITTEN && groupDayWritten != null)
                                    {
                                        groupDayWritten.Invoke(this, day, cntDone);
                                    }
                                    // The group finishes here only when all seven days are
                                    // WRITTEN, and this is where EventGroupWritten is raised.
                                    if (this.GroupTimes.AllWritten)
                                    {
                                        state = groupState.WRITTEN;
                                        if (groupWritten != null)
                                        {
                                            groupWritten.Invoke(this);
                                        }
                                    }
                                    break;
                            }
                            break;
                        case 11310: //Do nothing on ScanKey2
                            break;
                        case 15406: //Do nothing on ScanKey3
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Null on either side is settled before Equals is called; the object casts keep the null
        /// checks from recursing into this operator.
        /// </summary>
        public static bool operator ==(Group g1, Group g2)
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

        public static bool operator !=(Group g1, Group g2)
        {
            return !(g1 == g2);
        }

        /// <summary>
        /// Holds the current two-message read reply for this group across calls; guarded by its own
        /// lock in ProcessMessages.
        /// </summary>
        private List<GarrevexMessage> getMessages = new List<GarrevexMessage>(); //For saving
        #endregion
    }
}
