/*
 * Models one numbered key slot on a Scankey device and runs its read, add, edit and delete
 * exchanges with the device. Each operation sets a pending state, restarts a stopwatch and asks
 * the IScankeyKeyContainer parent to send a request. TimerTick, when called repeatedly, resends
 * while a request is pending and gives up with a timeout state and event after seven resends.
 * ProcessMessage feeds device responses back in: a key read arrives as three packets, collected in
 * keyMessages and decoded by ProcessKeyMessages, while add, update and delete responses complete
 * the matching pending state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Xml.Serialization;
using TelriTor.Communication;

namespace TelriTor.Devices.ScankeyPart
{
    [XmlInclude(typeof(Key))]
    public class Key
    {
        /// <summary>
        /// Derived from the group number by the GroupNr setter: 1..254 is USED, 255 or more is
        /// NOT_USED, 0 or below is NOT_READ.
        /// </summary>
        public enum keyStatus { NOT_READ, NOT_USED, USED };
        /// <summary>
        /// Each -ING value marks a request awaiting a device response, the matching -ED value
        /// follows its confirmation, and a _TIMEOUT value is set by TimerTick after too many
        /// resends.
        /// </summary>
        public enum keyState { NOT_READ, READING, READ, ADDING, ADDED, EDITING, EDITED, DELETING, DELETED, READ_TIMEOUT, ADD_TIMEOUT, EDIT_TIMEOUT, DELETE_TIMEOUT };
        /// <summary>
        /// The numeric values match the tag nibble as GetTagType maps it for firmware 4.0g and
        /// later.
        /// </summary>
        public enum enmTagType {TIRIS=0, ALPHAPRIVA=1, LEGIC=2, MIFARE=3, ICODE=4, HITAG1S=5, HITAG2=6, EM400x=7, MC200=8, NONE=9 };

        public delegate void EventKeyDelegate(Key key);

        public Key()
        {

        }

        /// <summary>
        /// Other fields keep their defaults: group number -1, an all-zero 8-byte code and tag type
        /// TIRIS.
        /// </summary>
        public Key(int keyNr)
        {
            this.keyNr = keyNr;
        }

        /// <summary>
        /// Code bytes are copied into the destination's existing KeyCode array, so that array must
        /// be at least as long as this one. Status is not copied itself but recomputed by the
        /// destination's GroupNr setter, and the Name setter may raise name events on the
        /// destination. The original* values are not copied, so the destination's Edit still
        /// compares against its own last read.
        /// </summary>
        public void Copy(Key destination)
        {
            destination.KeyNr = keyNr;
            for (int i = 0; i < keyCode.Length; i++)
            {
                destination.KeyCode[i] = this.KeyCode[i];
            }
            destination.Group = group;
            destination.GroupNr = groupNr;
            destination.Name = name;
            destination.state = state;
            destination.TagType = this.type;
        }

        /// <summary>
        /// The stopwatch and retry counter are left as they are; because NOT_READ is not a pending
        /// state, the next TimerTick stops the stopwatch.
        /// </summary>
        public void Reset()
        {
            this.status = Key.keyStatus.NOT_READ;
            this.state = keyState.NOT_READ;
            if (EventKeyChanged!=null)
                EventKeyChanged(this);
        }

        /// <summary>
        /// Only the four pending states act: once more than 1000 ms have passed since the last
        /// request, the request is resent and retryCount goes up. How close to 1000 ms a resend
        /// happens depends on how often this is called; with a 250 ms tick it happens on the first
        /// tick after the second has elapsed.
        /// </summary>
        public void TimerTick(IScankeyKeyContainer parent)
        {
            switch (state)
            {
                // Clearing the counter and stopping the stopwatch lets a later request start from
                // zero.
                case keyState.ADD_TIMEOUT:
                case keyState.EDIT_TIMEOUT:
                case keyState.DELETE_TIMEOUT:
                    retryCount = 0;
                    this.swStateTimeout.Reset();
                    break;

                // Settled states just stop the stopwatch; in C# the position of default among the
                // cases does not change which branch runs.
                default:
                    this.swStateTimeout.Reset();
                    break;

                case keyState.READING:
                    if ((this.swStateTimeout.IsRunning) && (this.swStateTimeout.ElapsedMilliseconds > 1000))
                    {
						// Retry
                        this.Read(parent, false);
                        // Read is called with clear false, so retryCount and any packets already
                        // collected survive and still count toward the three needed.
                        this.retryCount++;

                        // The resend already restarted the stopwatch; restarting again measures
                        // the next interval from this point.
                        this.swStateTimeout.Reset();
                        this.swStateTimeout.Start();
                        // retryCount reaches 7 on the seventh resend, so the timeout is declared
                        // right after it, eight requests in all counting the first.
                        if (this.retryCount > 6)
                        {
                            // Gui: Key timeout
                            state = keyState.READ_TIMEOUT;
                            if (EventReadTimeout!=null)
                                EventReadTimeout(this);
                        }
                    }
                    break;

                case keyState.ADDING:
                    if ((this.swStateTimeout.IsRunning) && (this.swStateTimeout.ElapsedMilliseconds > 1000))
                    {
                        // Retry
                        this.Add(parent, false);
                        this.retryCount++;

                        this.swStateTimeout.Reset();
                        this.swStateTimeout.Start();
                        if (this.retryCount > 6)
                        {
                            // Gui: Key timeout
                            state = keyState.ADD_TIMEOUT;
                            if (EventAddTimeout!=null)
                                EventAddTimeout(this);
                        }
                    }
                    break;

                case keyState.EDITING:
                    if ((this.swStateTimeout.IsRunning) && (this.swStateTimeout.ElapsedMilliseconds > 1000))
                    {
                        // Retry
                        this.Edit(parent, false);
                        this.retryCount++;

                        this.swStateTimeout.Reset();
                        this.swStateTimeout.Start();
                        if (this.retryCount > 6)
                        {
                            // Gui: Key timeout
                            state = keyState.EDIT_TIMEOUT;
                            if (EventEditTimeout != null)
                                EventEditTimeout(this);
                        }
                    }
                    break;

                case keyState.DELETING:
                    if ((this.swStateTimeout.IsRunning) && (this.swStateTimeout.ElapsedMilliseconds > 1000))
                    {
                        // Delete keeps retryCount here because the state is still DELETING, and it
                        // reapplies the cleared name and group before resending.
                        this.Delete(parent);
                        this.retryCount++;

                        this.swStateTimeout.Reset();
                        this.swStateTimeout.Start();
                        if (this.retryCount > 6)
                        {
                            // Gui: Key timeout
                            state = keyState.DELETE_TIMEOUT;
                            if (EventDeleteTimeout != null)
                                EventDeleteTimeout(this);
                        }
                    }
                    break;
            }
        }

        public void Read(IScankeyKeyContainer parent)
        {
            Read(parent, true);
        }

        /// <summary>
        /// The state is set before the request goes out. With clear true, a new read discards the
        /// retry counter and any partial packets; the lock matches the one ProcessMessage uses when
        /// filling keyMessages.
        /// </summary>
        protected void Read(IScankeyKeyContainer parent, bool clear)
        {
            this.state = keyState.READING;
            this.swStateTimeout.Reset();
            this.swStateTimeout.Start();
            
            if (clear)
            {

                this.retryCount = 0;

                lock (keyMessages)
                    keyMessages.Clear();
            }
            parent.RequestKey(keyNr);
        }

        public void Add(IScankeyKeyContainer parent)
        {
            Add(parent, true);
        }

        /// <summary>
        /// The state becomes ADDING only after AddKey returns, so an exception from AddKey leaves
        /// the previous state. The current code, group number and tag type are sent.
        /// </summary>
        protected void Add(IScankeyKeyContainer parent, bool clear)
        {


            this.swStateTimeout.Reset();
            this.swStateTimeout.Start();

            if (clear)
            {
                this.retryCount = 0;
                lock (keyMessages)
                    keyMessages.Clear();
            }
            parent.AddKey(keyNr, keyCode, groupNr, type);
            this.state = keyState.ADDING;
        }

        public void Edit(IScankeyKeyContainer parent)
        {
            Edit(parent, true);
        }

        protected void Edit(IScankeyKeyContainer parent, bool clear)
        {
            this.swStateTimeout.Reset();
            this.swStateTimeout.Start();

            if (clear)
            {
                this.retryCount = 0;
                lock (keyMessages)
                    keyMessages.Clear();
            }

            // A key that was never read has no originalKeyCode and is always sent. Example:
            // original group 3, group still 3, same code and tag type gives EDITED at once with
            // EventKeyChanged and no message to the device.
            bool keyChanged = false;
            if (originalKeyCode == null)
                keyChanged = true;
            else
            {
                //Check if Key changed
                for (int i = 0; i < keyCode.Length; i++)
                {
                    if (keyCode[i] != originalKeyCode[i])
                    {
                        keyChanged = true;
                        break;
                    }
                }
                
                if (groupNr != originalGroupNr)
                    keyChanged = true;
                if (this.TagType != this.originalTagType)
                    keyChanged = true;
            }

            if (keyChanged)
            {
                parent.EditKey(keyNr, keyCode, groupNr, type);
                this.state = keyState.EDITING;
            }
            else
            {
                this.state = keyState.EDITED;
                if (this.EventKeyChanged!=null)
                    this.EventKeyChanged(this);
            }
        }

        /// <summary>
        /// The slot is cleared locally first: status NOT_USED, empty name (the Name setter raises
        /// its events only if the name was not empty), group 255 written to the field, and the
        /// Group link removed.
        /// </summary>
        public void Delete(IScankeyKeyContainer parent)
        {
            if (this.state != keyState.DELETING)
                this.retryCount = 0;
            this.swStateTimeout.Reset();
            this.swStateTimeout.Start();
            this.status =  keyStatus.NOT_USED;
            this.Name = "";
            this.groupNr = 255;
            this.Group = null;

            // originalGroupNr 255 means the last read found the slot unused; -1, a key never read,
            // still sends the delete.
            if (this.originalGroupNr != 255)
            {
                // Only send key if not already deleted
                parent.DeleteKey(keyNr);
                this.state = keyState.DELETING;
            }
            else
            {
                this.state = keyState.DELETED;
                if (this.EventKeyChanged != null)
                    this.EventKeyChanged(this);
            }
        }

        /// <summary>
        /// Messages are handled in list order; any whose key number differs from this key's are
        /// ignored.
        /// </summary>
        public void ProcessMessage(List<GarrevexMessage> messages, IScankeyKeyContainer parent)
        {
            if (messages.Count > 0)
            {
                foreach (GarrevexMessage msg in messages)
                {
                    switch (msg.Link)
                    {
                        case Scankey2.ScankeyConstants.MSG_LINK_KEY_RESPONSE_1:
                        case Scankey2.ScankeyConstants.MSG_LINK_KEY_RESPONSE_2:
                        case Scankey2.ScankeyConstants.MSG_LINK_KEY_RESPONSE_3:
                        case Scankey3.ScankeyConstants.MSG_LINK_KEY_RESPONSE_1:
                        case Scankey3.ScankeyConstants.MSG_LINK_KEY_RESPONSE_2:
                        case Scankey3.ScankeyConstants.MSG_LINK_KEY_RESPONSE_3:
                            if (msg.Data != null)
                            {
                                // The packet index 0..2 is the link's offset from the first
                                // key-response link of the device family. ScankeyReader uses the
                                // Scankey3 link numbers, and any other device gives -1, so its
                                // message is dropped.
                                int pktNr = -1;
                                if (msg.Device is Scankey2)
                                    pktNr = msg.Link - Scankey2.ScankeyConstants.MSG_LINK_KEY_RESPONSE_1;
                                else if (msg.Device is Scankey3)
                                    pktNr = msg.Link - Scankey3.ScankeyConstants.MSG_LINK_KEY_RESPONSE_1;
                                else if (msg.Device is ScankeyReader)
                                    pktNr = msg.Link - Scankey3.ScankeyConstants.MSG_LINK_KEY_RESPONSE_1;

                                if (pktNr >= 0)
                                {
                                    int keyNr = msg.GetDataUI(0);
                                    if (keyNr == this.keyNr)
                                    {
                                        bool ready = false;
                                        lock (keyMessages)
                                        {
                                            // Padding to three slots lets each packet be stored by
                                            // its index in any arrival order; a repeated packet
                                            // overwrites the earlier one.
                                            while (keyMessages.Count < 3)
                                            {
                                                keyMessages.Add(null);
                                            }

                                            keyMessages[pktNr] = msg;
                                            ready = true;
                                            //Check if all packets are received
                                            foreach (GarrevexMessage m in keyMessages)
                                            {
                                                if (m == null)
                                                    ready = false;
                                            }
                                        }

                                        // Decoding starts only once all three slots hold a packet.
                                        if ((ready) && (keyMessages.Count == 3))
                                        {
                                            // Decode key data
                                            Key key = ProcessKeyMessages(keyMessages, parent);
                                            
                                            if (key != null)
                                            {
                                                if (key.KeyNr == this.KeyNr)
                                                {
                                                    // The GroupNr setter recomputes status here, which
                                                    // the next lines then set again from the decoded
                                                    // key.
                                                    this.GroupNr = key.GroupNr;
                                                    this.KeyCode = key.KeyCode;
                                                    this.TagType = key.TagType;
                                                    this.status = key.Status;
                                                    // KeyCode now shares the decoded key's array, so the
                                                    // original is cloned; otherwise in-place edits of
                                                    // KeyCode would also change originalKeyCode and Edit
                                                    // would see no change.
                                                    this.originalKeyCode = (byte[])key.keyCode.Clone();
                                                    this.originalGroupNr = key.groupNr;
                                                    this.originalTagType = key.TagType;

                                                    if (Status == keyStatus.NOT_USED)
                                                        this.Name = "";

                                                    this.state = keyState.READ;
                                                    if (EventKeyReceived != null)
                                                        EventKeyReceived(this);
                                                }

                                                // Clearing the slots makes the next read start from
                                                // empty.
                                                lock (keyMessages)
                                                    keyMessages.Clear();
                                            }
                                        }
                                    }
                                }
                            }
                            break;

                        case Scankey2.ScankeyConstants.MSG_LINK_KEY_ADD_RESPONSE:
                        case Scankey3.ScankeyConstants.MSG_LINK_KEY_ADD_RESPONSE:
                            // At least two data bytes are required before the key number is read.
                            // Acknowledgements count only while the matching request is pending,
                            // so a late one after a timeout changes nothing.
                            if ((msg.Data.Length >= 2) && (this.keyNr == msg.GetDataUI(0)))
                            {
                                switch (this.state)
                                {
                                    case keyState.ADDING:
                                        this.state = keyState.ADDED;
                                        if (EventKeyChanged != null)
                                            EventKeyChanged(this);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;

                        case Scankey2.ScankeyConstants.MSG_LINK_KEY_UPDATE_RESPONSE:
                        case Scankey3.ScankeyConstants.MSG_LINK_KEY_UPDATE_RESPONSE:
                            if ((msg.Data.Length >= 2) && (this.keyNr == msg.GetDataUI(0)))
                            {
                                switch (this.state)
                                {
                                    case keyState.EDITING:
                                        this.state = keyState.EDITED;
                                        if (EventKeyChanged != null)
                                            EventKeyChanged(this);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;

                        case Scankey2.ScankeyConstants.MSG_LINK_KEY_DEL_RESPONSE:
                        case Scankey3.ScankeyConstants.MSG_LINK_KEY_DEL_RESPONSE:
                            if ((msg.Data.Length >= 2) && (this.keyNr == msg.GetDataUI(0)))
                            {
                                switch (this.state)
                                {
                                    case keyState.DELETING:
                                        this.state = keyState.DELETED;
                                        if (EventKeyChanged != null)
                                            EventKeyChanged(this);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
        }

        public event EventKeyDelegate EventKeyChanged;
        public event EventKeyDelegate EventKeyReceived;
        public event EventKeyDelegate EventReadTimeout;
        public event EventKeyDelegate EventAddTimeout;
        public event EventKeyDelegate EventEditTimeout;
        public event EventKeyDelegate EventDeleteTimeout;
        public event EventKeyDelegate EventNameChanged;

        private int keyNr = 0;
        private keyStatus status = keyStatus.NOT_READ;
        private keyState state = keyState.NOT_READ;
        private string name = "";

        private Stopwatch swStateTimeout = new Stopwatch();
        private int retryCount = 0;
        /// <summary>
        /// Setting the number raises no event and does not clear collected packets.
        /// </summary>
        public int KeyNr
        {
            set { keyNr = value; }
            get { return keyNr; }
        }

        public string Name
        {
            // Events fire only when the name really changes: EventKeyChanged first, then
            // EventNameChanged.
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    if (EventKeyChanged != null)
                        EventKeyChanged(this);
                    if (EventNameChanged != null)
                        EventNameChanged(this);
                }
            }
            get { return name; }
        }

        /// <summary>
        /// Not serialized, so a deserialized key starts with the NOT_READ field default.
        /// </summary>
        [XmlIgnore] 
        public keyState State { get { return state; } }

        [XmlIgnore]
        public keyStatus Status
        {
             get { return status; }

        }

        private int groupNr = -1;
        private Group group = null;
        private enmTagType type = enmTagType.TIRIS;
        private string groupName;
        private byte[] originalKeyCode = null;
        
        public byte[] KeyCode
        {
            // Replaces the array reference; Copy, Edit, Equals and UniqueCode all iterate over
            // this array's length.
            set { keyCode = value; }
            get { return keyCode; }
        }

        [XmlIgnore]
        public Group Group
        {
            // Linking a group copies its name into groupName; setting null keeps the previous
            // groupName.
            set
            {
                group = value;
                if (group != null)
                {
                    this.groupName = group.Name;
                }
            }
            get { return group; }
        }

        [XmlIgnore]
        public string GroupName
        {
            // Renaming here also renames the linked Group object, if any.
            set
            {
                this.groupName = value;
                if(group != null)
                {
                    group.Name = value;
                    
                }
            }
            get { return groupName; }
        }

        public int GroupNr
        {
            // Example: 0 or -1 gives NOT_READ, 1 and 254 give USED, 255 gives NOT_USED. Because
            // this property is serialized, deserializing through the setter also restores the
            // status.
            set
            {
                this.groupNr = value;
                if (groupNr > 0)
                    if (groupNr < 255)
                        status = keyStatus.USED;
                    else
                        status = keyStatus.NOT_USED;
                else status = keyStatus.NOT_READ;
            }
            get { return groupNr; }
        }

        [XmlIgnore]
        public enmTagType TagType
        {
            get { return this.type; }
            set { this.type = value; }
        }

        [XmlIgnore]
        public long UniqueCode
        {
            // Each code byte is shifted left by its index and summed; for eight bytes of 0xFF this
            // gives 255 × (1+2+…+128) = 65025.
            get
            {
                Int64 uc = 0;
                for (int i = 0; i < keyCode.Length; i++)
                {
                    int t = keyCode[i] << i;

                    uc += t;
                }

                return uc;
            }
        }
        
        /// <summary>
        /// Packet slots 0..2 of a pending key read, indexed by packet number and accessed under a
        /// lock on the list itself.
        /// </summary>
        private List<GarrevexMessage> keyMessages = new List<GarrevexMessage>();
        private byte[] keyCode = new byte[8];
        /// <summary>
        /// -1 until the first read from the device; 255 afterwards means the device reported the
        /// slot as unused.
        /// </summary>
        private int originalGroupNr = -1;
        private enmTagType originalTagType = enmTagType.NONE;
        /// <summary>
        /// Compares key number, group number, name and every code byte; tag type, status, state and
        /// the Group link are ignored. A non-Key argument, including null, falls back to reference
        /// equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is Key)
            {
                Key k = (Key)obj;

                //Compare keyNr
                if (this.keyNr != k.keyNr)
                    return false;
                //Compare groupNr
                if (this.groupNr != k.groupNr)
                    return false;
                //Compare name
                if (this.name != k.name)
                    return false;
                //Compare keyCode
                if (this.keyCode.Length != k.keyCode.Length)
                    return false;
                for (int i = 0; i < keyCode.Length; i++)
                {
                    if (this.keyCode[i] != k.keyCode[i])
                        return false;
                }

                return true;

            }

            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override string ToString()
        {
            return "Key " + keyNr + " : " + name + " [ " + Status + "]";
        }

        public static bool operator ==(Key k1, Key k2)
        {
            // Two nulls are equal, a null and a non-null are not, and only non-null operands reach
            // Equals.
            if ((ReferenceEquals(k1, null)) || (ReferenceEquals(k2, null)))
            {
                return ReferenceEquals(k1, k2);
            }
            return k1.Equals(k2);
        }


        public static bool operator !=(Key k1, Key k2)
        {
            return !(k1 == k2);
        }

        /// <summary>
        /// Needs exactly three non-null packets, otherwise returns null. Packet 0 gives the key
        /// number and code bytes 0..3 from data bytes 2..5. Packet 1 gives code bytes 4..7, and
        /// packet 2 gives the group and tag type, each only if its key number matches packet 0.
        /// </summary>
        public static Key ProcessKeyMessages(List<GarrevexMessage> keyMessages, IScankeyKeyContainer parent)
        {
            Key key = null;
            int keyNr = 0;
            int tagType;

            if (keyMessages.Count == 3)
            {
                foreach (GarrevexMessage m in keyMessages)
                {
                    if (m == null)
                        return null;
                }

                key = new Key(keyMessages[0].GetDataUI(0));
                keyNr = key.keyNr;
                key.KeyCode[0] = keyMessages[0].Data[2];
                key.KeyCode[1] = keyMessages[0].Data[3];
                key.KeyCode[2] = keyMessages[0].Data[4];
                key.KeyCode[3] = keyMessages[0].Data[5];

                // On a key-number mismatch, code bytes 4..7 stay zero.
                keyNr = keyMessages[1].GetDataUI(0);
                if (keyNr == key.KeyNr)
                {
                    key.KeyCode[4] = keyMessages[1].Data[2];
                    key.KeyCode[5] = keyMessages[1].Data[3];
                    key.KeyCode[6] = keyMessages[1].Data[4];
                    key.KeyCode[7] = keyMessages[1].Data[5];
                }

                keyNr = keyMessages[2].GetDataUI(0);
                if (keyNr == key.KeyNr)
                {
                    // Without a device the group number stays -1, so the key's status stays
                    // NOT_READ.
                    if (keyMessages[2].Device != null)
                    {
                        key.GroupNr = keyMessages[2].Data[2];
                    }
                    // The tag type is the high nibble of data byte 3: 0x35 >> 4 gives 3.
                    tagType = keyMessages[2].Data[3];
                    tagType >>= 4;
                    key.TagType = GetTagType(tagType, parent);
                }
            }
            return key;
        }

        /// <summary>
        /// Firmware 4.0g or later casts the nibble straight to the enum; older firmware or a null
        /// parent uses the table below. Example: nibble 3 is MIFARE on new firmware but ALPHAPRIVA
        /// on old.
        /// </summary>
        private static Key.enmTagType GetTagType(int intValue, IScankeyKeyContainer parent)
        {
            if ((parent != null) && (parent.SoftwareVersion >= new TelriTor.Tools.Types.SoftwareVersion(4, 0, 'g')))
            {
                return (Key.enmTagType)intValue;
            }

            switch (intValue)
            {
                case 0:
                case 1:
                case 2:
                    return Key.enmTagType.TIRIS;
                case 3:
                    return Key.enmTagType.ALPHAPRIVA;
                case 4:
                    return Key.enmTagType.LEGIC;
                default:
                    return Key.enmTagType.NONE;
            }
        }
    }

    
}
