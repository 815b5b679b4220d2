/*
 * Binds one WinForms control to one or more device links and runs a read/write state machine for
 * it, showing the state through the control's value, error text and background color. A static
 * factory picks the concrete subclass by the control's exact type, and Update turns the control's
 * Tag into a link type plus the device's link ids. Request and Write send GarrevexMessage lists
 * through NetworkInterface. ReceiveMessage files each reply into a slot per link and sets RECEIVED
 * once all slots are filled. TimerTick's timing checks rely on repeated calls: on the control's
 * own thread it turns RECEIVED into a shown value through the abstract SetValue, re-sends stalled
 * reads or writes, times out after 30 seconds and repaints.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Devices;
using System.Drawing;
using System.Drawing.Text;
using System.Reflection;
using TelriTor.Tools.Types;
using TelriTor.Tools.Converters;
using TelriTor.Tools.Controls;
using TelriTor.Tools;
using TelriTor.Login;
using TelriTor.Translation;
using log4net;

namespace TelriTor.Tabpages.ControlLinks
{
    public abstract class ControlLink
    {
        #region static vars
        /// <summary>
        /// The logger is keyed to ControlLink itself, so every subclass logs under this one name.
        /// </summary>
        protected static readonly ILog log = LogManager.GetLogger(typeof(ControlLink));

        /// <summary>
        /// These colors are public static fields, so a change to any of them affects every link at
        /// once; DEFAULT and DISABLED both hold the system Control color.
        /// </summary>
        public static Color CONTROL_COLOR_DEFAULT = Color.FromKnownColor(KnownColor.Control);
        public static Color CONTROL_COLOR_DISABLED = Color.FromKnownColor(KnownColor.Control);
        public static Color CONTROL_COLOR_DISABELD_READED = Color.FromArgb(255, 212, 208, 201);
        // Just enabled, Not readed
        public static Color CONTROL_COLOR_JUST_ENABELD = Color.White;
        // Got data
        public static Color CONTROL_COLOR_OK = Color.LightGreen;
        // Got data but not valid
        public static Color CONTROL_COLOR_RESPONSE_NODATA = Color.Yellow;
        // Waiting
        public static Color CONTROL_COLOR_WAIT = Color.Orange;
        // Got no data
        public static Color CONTROL_COLOR_TIMEOUT = Color.Yellow;
        // Error
        public static Color CONTROL_COLOR_ERROR = Color.Purple;
        // Input invalid
        public static Color CONTROL_COLOR_INPUTINVALID = Color.Red;

        /// <summary>
        /// StateChanged is raised from the State setter only on a real change. It fires before
        /// lastRead, lastWrite and updateUi are set, so handlers still see the previous timestamps.
        /// </summary>
        public delegate void ControlLinkDelegate(ControlLink ctrl);
        public event ControlLinkDelegate StateChanged;
        #endregion

        #region enum
        /// <summary>
        /// The read path runs NOT_READED, READING, RECEIVED, AVAILABLE. Write goes to WRITING, and
        /// its replies also lead to RECEIVED. TIMEOUT comes from a message timeout or from 30
        /// seconds without a state change. DISABLED follows the control's Enabled and Visible
        /// flags.
        /// </summary>
        public enum enmControlState
        {
            NOT_READED,
            READING,
            RECEIVED,
            AVAILABLE,
            WRITING,
            TIMEOUT,
            INPUT_INVALID,
            ERROR,
            DISABLED
        }
        /// <summary>
        /// Update sets the type from the Tag text: "STATUS" or "STATUS_…" gives STATUS, "UNIT_…"
        /// gives UNIT and "LINK_…" gives CONFIG. Any other tag stays UNKOWN, and the factory then
        /// rejects the link.
        /// </summary>
        public enum enmType
        {
            UNKOWN,
            STATUS,
            CONFIG,
            UNIT,
        }
        #endregion

        #region properties
        /// <summary>
        /// DebugEnable gates the informational request, send, retry and stall logs. DebugTime gates
        /// the completion-time log of CONFIG links.
        /// </summary>
        public static bool DebugEnable { get; set; }
        public static bool DebugTime { get; set; }
        /// <summary>
        /// The order of link ids matters. The index of each id is its slot in receivedMessages.
        /// Links[0] also supplies the data setting, the data type and the write validation. Write
        /// splits its byte stream across the links in this order.
        /// </summary>
        protected List<int> links = new List<int>();
        public List<int> Links { get { return links; } set { links = value; } }
        public Control Control { get { return control; } }
        public enmControlState State
        {
            get
            {
                return controlState;
            }
            set
            {
                // Setting the same state again changes nothing. In particular, lastStateChange and
                // lastRead keep their old values, which the retry and timeout checks in TimerTick
                // depend on.
                if (controlState != value)
                {
                    // lastStateChange is the base for the 1-second re-send, the 5-second debug log
                    // and the 30-second timeout in TimerTick.
                    lastStateChange = DateTime.Now;
                    controlState = value;
                    if (StateChanged != null)
                        StateChanged(this);

                    if (value == enmControlState.READING)
                        lastRead = DateTime.Now;

                    if (value == enmControlState.WRITING)
                        lastWrite = DateTime.Now;

                    // updateUi makes the next TimerTick on the UI thread refresh the value, error
                    // text and color of a STATUS link. CONFIG links refresh on every tick anyway.
                    updateUi = true;
                }
            }
        }
        /// <summary>
        /// Returns the trimmed text of the last processed reply data. It is "" before any reply and
        /// after TimerTick resets the data in the NOT_READED, ERROR and DISABLED states.
        /// </summary>
        public string OriginalValue
        {
            get
            {
                if (controlLinkData != null)
                    return controlLinkData.StringValue.Trim();

                return "";
            }
        }
        public string NewValue { get { return GetValue().Trim(); } }

        /// <summary>
        /// Assigning a different device re-runs Update, so the tag is resolved again against the
        /// new device's link ids. Assigning the same device does nothing.
        /// </summary>
        public GarrevexDevice SelectedDevice
        {
            get
            {
                return selectedDevice;
            }
            set
            {
                if (selectedDevice != value)
                {
                    selectedDevice = value;
                    Update();
                }
            }
        }
        /// <summary>
        /// Each subclass declares its own static ControlType. The factory reads it by reflection
        /// with FlattenHierarchy, so a subclass without one inherits this value and matches only
        /// controls whose exact type is Control.
        /// </summary>
        public static Type ControlType
        {
            get
            {
                return typeof(Control);
            }
        }
        public ControlLink.enmType Type { get { return type; } }
        public DataSetting DataSettings { get { return dataSettings; } }
        /// <summary>
        /// True only when an available, visible, enabled control holds a value whose encoded bytes
        /// differ from the last value read, or a text that is not valid and differs from the text
        /// read (so Write marks it invalid). In every other state it reports false.
        /// </summary>
        public bool IsChanged
        {
            get
            {
                if (State == enmControlState.AVAILABLE && control.Visible && control.Enabled)
                {
                    string val = GetValue();
                    if (val == null)
                        val = "";
                    // setting keeps the first link's setting for validation. totBytes sums the
                    // byte counts of all links, so the value can be padded to the full width
                    // before it is compared.
                    int totBytes = 0;
                    DataSetting setting = null;
                    foreach (int link in links)
                    {
                        DataSetting s2 = selectedDevice.GetDataSetting(link);
                        if (setting == null)
                            setting = s2;
                        totBytes += s2.DataBytes;
                    }
                    // The padding mirrors the reply width. With links of 4 and 2 bytes, the value
                    // "12" grows to "12" followed by four spaces, six characters in all.
                    if (val != null)
                        while (val.Length < totBytes)
                        {
                            val += ' ';
                        }

                    if (selectedDevice.Validate(setting, val))
                    {
                        // The conversion uses dataSettings, which Update took from links[0]. If no
                        // reply data has been read yet, or the conversion gives null, nothing here
                        // returns and the getter falls through to false.
                        byte[] bytes = selectedDevice.ConvertStringToByteArr(dataSettings, val);

                        if (controlLinkData != null && bytes != null && controlLinkData.RawValue != null)
                        {
                            if (bytes.Length != controlLinkData.RawValue.Length)
                                return true;

                            for (int i = 0; i < bytes.Length; i++)
                                if (bytes[i] != controlLinkData.RawValue[i])
                                {
                                    // For string settings a byte difference alone does not count.
                                    // Only trimmed texts that differ do, so differences in padding
                                    // or filler bytes are not reported as changes.
                                    if (selectedDevice.IsString(dataSettings))
                                    {
                                        if (val.Trim() != controlLinkData.StringValue.Trim())
                                            return true;
                                    }
                                    else
                                        return true;
                                }
                        }
                    }
                    else if (val.Trim() != OriginalValue)
                        return true;
                }
                return false;
            }

        }
        /// <summary>
        /// Builds a sort key from the control, its parent group and the grandparent page. For
        /// example, page 2, group 3 and control 5 give 20305. The key keeps position order only
        /// while group and control indices stay below 100.
        /// </summary>
        public int TabIndex
        {
            get
            {
                int pageIndex = 0;
                int groupBoxIndex = 0;
                int cntIndex = 0;
                if (control != null)
                {
                    cntIndex = control.TabIndex;
                    if (control.Parent != null)
                    {
                        groupBoxIndex = control.Parent.TabIndex;
                        if (control.Parent.Parent != null)
                        {
                            pageIndex = control.Parent.Parent.TabIndex;
                        }
                    }
                }
                return pageIndex * 10000 + groupBoxIndex * 100 + cntIndex;
            }
        }
        /// <summary>
        /// The owning user control. Its NetworkCommControl is set to COMMUNICATING when a CONFIG
        /// link requests or writes.
        /// </summary>
        public GarrevexUserControl Parent { get { return parent; } set { parent = value; } }
        public enmLoginLevel LoginLevel { get; set; }
        #endregion

        #region private/protected vars
        protected GarrevexDevice selectedDevice;
        protected ErrorProvider errorProvider;
        /// <summary>
        /// originalTag holds the tag that Update last acted on. A differing tag makes Update clear
        /// the replies and start over at NOT_READED.
        /// </summary>
        protected object originalTag;
        protected DataSetting dataSettings;
        protected bool updateUi;
        /// <summary>
        /// dType holds the data type of links[0] at the last Update. TimerTick compares it with the
        /// device's current setting to detect a changed data type.
        /// </summary>
        protected string dType;
        /// <summary>
        /// errorString is shown through errorProvider on the next UI refresh. Request and a
        /// successful Write clear it.
        /// </summary>
        protected string errorString = "";
        private DateTime lastStateChange;
        private DateTime lastRead;
        private DateTime lastWrite;
        protected GarrevexUserControl parent;

        protected Control control;
        private enmControlState controlState;
        protected enmType type = enmType.UNKOWN;
        /// <summary>
        /// receivedMessages holds one slot per entry of links, filled in the same order.
        /// sendMessages holds requests that NetworkInterface has not yet reported as sent, and
        /// Close cancels exactly these.
        /// </summary>
        protected List<GarrevexMessage> receivedMessages = new List<GarrevexMessage>();
        protected List<GarrevexMessage> sendMessages = new List<GarrevexMessage>();
        protected ControlData controlLinkData;
        /// <summary>
        /// When ReadOnly is true, Write sends nothing and returns false.
        /// </summary>
        protected bool ReadOnly = false;
        protected TryLock receivedMessageLocker = new TryLock("ControlLink.receivedMessageLocker");
        #endregion

        #region private/protected methods
        /// <summary>
        /// The factory does not use this constructor. It creates subclasses through their (Control,
        /// GarrevexDevice) constructor.
        /// </summary>
        protected ControlLink() { }
        /// <summary>
        /// Two links are equal when they wrap the same Control reference. An argument that is not a
        /// ControlLink, null included, throws ArgumentException instead of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ControlLink)
            {
                ControlLink ctrlLink = (ControlLink)obj;
                if (control == ctrlLink.control)
                    return true;
                return false;
            }
            throw new ArgumentException("Object is not a ControlLink");
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// Shows the first link id in hex after a cast to short, then the state, the control name
        /// and the device's name for that link. A device must be selected whenever links is not
        /// empty.
        /// </summary>
        public override string ToString()
        {
            if (links.Count > 0)
                return "[0x" + HexConverter.toHex((short)(links[0])) + "] " + State.ToString() + " " + control.Name + " " + selectedDevice.GetLinkName(links[0]);
            else
                return "[0x????] " + State.ToString() + " " + control.Name;
        }

        /// <summary>
        /// An enabled link returns to NOT_READED, but ERROR is kept, so a tag or setting error is
        /// not hidden by a reset. A disabled control goes straight to DISABLED.
        /// </summary>
        public virtual void Reset()
        {
            if (control.Enabled)
            {
                if ((State != ControlLink.enmControlState.ERROR) && (State != ControlLink.enmControlState.NOT_READED))
                    State = ControlLink.enmControlState.NOT_READED;
            }
            else
                State = ControlLink.enmControlState.DISABLED;
        }
        /// <summary>
        /// Sends a read for every link of a STATUS or CONFIG link. The states RECEIVED, WRITING,
        /// ERROR and DISABLED are skipped, so a read never interrupts a pending write or reply.
        /// Without a device nothing happens. A hidden or disabled control becomes DISABLED instead.
        /// </summary>
        public virtual void Request()
        {
            if (selectedDevice != null)
            {
                if (control.Enabled && control.Visible)
                {
                    if (type == enmType.STATUS || type == enmType.CONFIG)
                    {
                        switch (State)
                        {
                            case enmControlState.AVAILABLE:
                            case enmControlState.NOT_READED:
                            case enmControlState.READING:
                            case enmControlState.TIMEOUT:
                            case enmControlState.INPUT_INVALID:
                                if (Links.Count > 0)
                                {
                                    errorString = "";

                                    // A repeated request while already READING keeps the replies
                                    // gathered so far. Links that have already answered do not
                                    // have to answer again for the read to complete.
                                    if (this.State != ControlLink.enmControlState.READING)
                                    {
                                        receivedMessageLocker.Lock(delegate
                                        {
                                            receivedMessages.Clear();
                                        });
                                    }

                                    List<GarrevexMessage> bm_s = new List<GarrevexMessage>();

                                    // Removing the handler before adding it keeps exactly one
                                    // subscription of this instance on the static event, however
                                    // often Request runs.
                                    NetworkInterface.EventMessageReceived -= ReceiveMessage;
                                    NetworkInterface.EventMessageReceived += ReceiveMessage;

                                    // Builds one message per link. Each routes its reply to
                                    // ReceiveMessage and its timeout to MessageTimeout, and
                                    // reports when it has actually been sent.
                                    foreach (int link in Links)
                                    {
                                        GarrevexMessage bm = new GarrevexMessage(selectedDevice, link);
                                        bm.EventReplyReceived += ReceiveMessage;
                                        bm.EventReplyTimeout += MessageTimeout;
                                        bm.EventMessageSend += bm_EventMessageSend;
                                        bm_s.Add(bm);
                                    }

                                    // The messages are sent first and then recorded as pending
                                    // under the sendMessages lock, which bm_EventMessageSend also
                                    // takes to remove them.
                                    NetworkInterface.Send(bm_s);
                                    lock (sendMessages)
                                    {
                                        sendMessages.AddRange(bm_s);
                                    }
                                    if (DebugEnable)
                                    {
                                        string txt = "[ControlLink] Request: " + this.ToString();
                                        log.Info(txt);
                                    }

                                    // The state changes only after sending. Entering READING
                                    // through the setter stamps lastRead, which the 500 ms checks
                                    // in TimerTick measure from.
                                    State = enmControlState.READING;

                                    if (Type == enmType.CONFIG && parent != null && parent.NetworkCommControl != null)
                                        parent.NetworkCommControl.State = NetworkCommReadWrite.enmState.COMMUNICATING;
                                }
                                break;
                        }
                    }
                }
                else
                    State = enmControlState.DISABLED;
            }
        }
        private void bm_EventReplyReceived(GarrevexMessage message)
        {
            TimeSpan ts = DateTime.Now - message.Created;
            if (this.type == enmType.CONFIG)
            {
                log.Info(this.ToString() + "Message reply after " + ts.TotalMilliseconds);
            }
        }
        /// <summary>
        /// When NetworkInterface reports a message as sent, every pending request with the same
        /// link id is dropped from sendMessages. Close then cancels only what is still unsent. A
        /// wait for the lock longer than 10 ms is logged.
        /// </summary>
        void bm_EventMessageSend(GarrevexMessage message)
        {
            DateTime start = DateTime.Now;
            List<GarrevexMessage> bm_s = new List<GarrevexMessage>();
            lock (sendMessages)
            {
                TimeSpan ts = DateTime.Now - start;
                if (ts.TotalMilliseconds > 10)
                    log.Info("Lock sendMessage took " + ts.TotalMilliseconds);
                if (DebugEnable)
                {
                    ts = DateTime.Now - message.Created;
                    if (this.type == enmType.CONFIG)
                        log.Info("[ControlLink] Message send after " + ts.TotalMilliseconds + " ms for " + this.ToString());
                }
                foreach (GarrevexMessage bm in sendMessages)
                {
                    if (message.Link == bm.Link)
                        bm_s.Add(bm);
                }
                foreach (GarrevexMessage bm in bm_s)
                {
                    sendMessages.Remove(bm);
                }
            }
        }
        public virtual bool Write()
        {
            return Write(false);
        }
        /// <summary>
        /// retry lets TimerTick send the same value again while the link is still WRITING.
        /// Otherwise only AVAILABLE and INPUT_INVALID may write, and a TIMEOUT link is read again
        /// instead.
        /// </summary>
        private bool Write(bool retry)
        {
            if (selectedDevice != null && control.Visible && control.Enabled && (!ReadOnly))
                if (State == enmControlState.AVAILABLE || State == enmControlState.INPUT_INVALID || retry)
                {
                    string newValue = GetValue();
                    int link = -1;
                    DataSetting setting = null;
                    if (Links.Count > 0)
                    {
                        if (Type == enmType.CONFIG)
                        {
                            if (parent != null && parent.NetworkCommControl != null)
                                parent.NetworkCommControl.State = NetworkCommReadWrite.enmState.COMMUNICATING;
                        }
                        // Only the first link's setting, with the device's options loaded into it,
                        // validates the value. The whole value is converted against this one
                        // setting.
                        link = Links[0];
                        setting = selectedDevice.GetDataSetting(link);
                        setting.Options = selectedDevice.GetOptions(setting);

                        if (setting != null)
                        {
                            if (selectedDevice.Validate(setting, newValue))
                            {
                                // Clearing the slots lets the replies to this write fill them
                                // fresh through ReceiveMessage, which accepts replies in WRITING.
                                receivedMessageLocker.Lock(delegate
                                {
                                    receivedMessages.Clear();
                                });

                                State = enmControlState.WRITING;

                                // lastWrite is set explicitly. On a retry the state is already
                                // WRITING, so the setter would not stamp it, and re-sends are
                                // therefore spaced at least 500 ms apart.
                                lastWrite = DateTime.Now;
                                // The converted bytes are split across the links in order, each
                                // taking its DataBytes count and zero-filling when short. For
                                // example, 3 bytes b0 b1 b2 over links of 2 and 4 bytes give [b0
                                // b1] and [b2 00 00 00]. Bytes beyond the total width are not
                                // sent.
                                List<byte> datastream = new List<byte>();
                                try
                                {
                                    if (setting != null)
                                    {
                                        byte[] bytes = selectedDevice.ConvertStringToByteArr(setting, newValue);

                                        datastream.AddRange(bytes);
                                    }
                                    List<GarrevexMessage> bm_s = new List<GarrevexMessage>();
                                    foreach (int l in Links)
                                    {
                                        setting = selectedDevice.GetDataSetting(l);
                                        // Writes go to the device's write link for each id.
                                        // ReceiveMessage maps reply links back through GetReadLink
                                        // so that they land in the read slots.
                                        int writelink = selectedDevice.GetWriteLink(l);
                                        GarrevexMessage tmessage = new GarrevexMessage(selectedDevice, writelink);

                                        int dataBytes = setting.DataBytes;
                                        for (int i = 0; i < setting.DataBytes; i++)
                                        {
                                            if (datastream.Count <= i)
                                                datastream.Add(0x00);
                                        }
                                        List<byte> range = datastream.GetRange(0, dataBytes);
                                        datastream.RemoveRange(0, dataBytes);

                                        tmessage.Data = range.ToArray();
                                        tmessage.Write = true;
                                        tmessage.EventReplyReceived += ReceiveMessage;
                                        tmessage.EventReplyTimeout += MessageTimeout;
                                        bm_s.Add(tmessage);
                                    }
                                    NetworkInterface.Send(bm_s);
                                    errorString = "";
                                    // A device that does not answer writes is read back instead.
                                    // lastStateChange is moved 1.5 s into the past so that
                                    // TimerTick's 1-second check already holds, and the re-read
                                    // fires once lastRead, stamped now, is 500 ms old.
                                    if (!this.SelectedDevice.RepliesWrite)
                                    {
                                        State = enmControlState.READING;
                                        lastStateChange = DateTime.Now.AddSeconds(-1.5f); ;
                                    }
                                    return true;

                                }
                                catch
                                {
                                    // Any exception during conversion or sending ends in ERROR
                                    // with a fixed text, and Write returns false. ERROR is left
                                    // only through Update or TimerTick.
                                    errorString = "Internal error";
                                    State = enmControlState.ERROR;
                                    return false;
                                }
                            }
                            else
                            {
                                // An invalid input is flagged with a translated message that
                                // includes the device's valid range, and the state becomes
                                // INPUT_INVALID, which both Request and Write still accept.
                                errorString = Interpreter.GetTranslation("txtInputNotValid") + Environment.NewLine +
                                    Interpreter.GetTranslation("txtValidRangeIs") + ": " + selectedDevice.GetValidRange(setting);
                                State = enmControlState.INPUT_INVALID;
                            }
                        }
                        else
                        {
                            errorString = Interpreter.GetTranslation("txtNoDataSetting");
                            State = enmControlState.ERROR;
                        }
                    }
                    else
                    {
                        errorString = Interpreter.GetTranslation("txtNoLink");
                        State = enmControlState.ERROR;
                    }
                }
                else if (State == ControlLink.enmControlState.TIMEOUT)
                {
                    // A write attempt on a timed-out link turns into a fresh read, so the control
                    // first shows what the device really holds.
                    Request();
                }
            return false;
        }
        /// <summary>
        /// Each call resets type and dataSettings and derives them again from the Tag. Checks that
        /// come later override earlier ones, and for a STATUS_ or UNIT_ tag the text is rewritten
        /// to LINK_ before the device resolves it into link ids.
        /// </summary>
        public virtual void Update()
        {
            type = enmType.UNKOWN;
            if (control != null)
                if (control.Tag != null)
                {
                    try
                    {
                        string oldTag = "";
                        if (originalTag != null)
                            oldTag = originalTag.ToString();

                        string newTag = control.Tag.ToString();
                        newTag = newTag.Trim();
                        dataSettings = null;

                        if (newTag.Trim() == "STATUS")
                            type = enmType.STATUS;

                        if (newTag.StartsWith("STATUS_"))
                            type = enmType.STATUS;

                        if (newTag.StartsWith("UNIT_"))
                            type = enmType.UNIT;

                        if (newTag.StartsWith("LINK_"))
                            type = enmType.CONFIG;

                        // An unrecognized tag returns early and leaves the state and the link list
                        // as they were.
                        if (type == enmType.UNKOWN)
                            return;

                        // Without a device, or for the bare "STATUS" tag, the link list is not
                        // refreshed and dataSettings stays null.
                        if (selectedDevice != null)
                            if (newTag != "STATUS")
                            {
                                newTag = newTag.Replace("STATUS_", "LINK_");
                                newTag = newTag.Replace("UNIT_", "LINK_");
                                links = selectedDevice.GetLinkIds(newTag);
                                if (links.Count > 0)
                                {
                                    dataSettings = selectedDevice.GetDataSetting(links[0]);
                                    // dType is captured here, so TimerTick can detect a later
                                    // change of the first link's data type and call Update again.
                                    dType = dataSettings.DataType;
                                }
                                else
                                {
                                    dataSettings = null;
                                    if (control.Enabled)
                                        State = enmControlState.ERROR;
                                }
                            }

                        if (!control.Enabled)
                        {
                            State = enmControlState.DISABLED;
                        }

                        // oldTag is the raw saved tag, while newTag is trimmed and, with a device,
                        // rewritten to LINK_. A LINK_ tag therefore resets only when it changes,
                        // but a STATUS_ tag never matches and resets on every Update. UNIT links
                        // are never reset here.
                        if (type != enmType.UNIT)
                            if (control.Enabled)
                                if (oldTag != newTag)
                                {
                                    originalTag = control.Tag;
                                    if (dataSettings != null)
                                    {
                                        State = enmControlState.NOT_READED;
                                    }
                                    receivedMessageLocker.Lock(delegate
                                    {
                                        receivedMessages.Clear();
                                    });
                                }

                        // An enabled link with a device but no resolved data setting ends in
                        // ERROR, except for the bare "STATUS" tag, which needs none.
                        if (control.Enabled)
                        {
                            if (selectedDevice != null)
                                if (dataSettings == null)
                                    if (newTag != "STATUS")
                                        State = enmControlState.ERROR;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while the tag is parsed leaves the type UNKOWN, so the
                        // factory rejects the link, and an enabled control shows ERROR.
                        log.Error("[ControlLink] Error in Update.", ex);
                        type = enmType.UNKOWN;
                        if (control.Enabled)
                            State = enmControlState.ERROR;
                    }
                }
                else
                {
                    // An enabled control without a Tag cannot be linked and is marked ERROR.
                    if (control.Enabled)
                        State = enmControlState.ERROR;
                }
        }
        protected virtual void updateUI()
        {
            switch (type)
            {
                case enmType.UNIT:
                    break;
            }
        }
        /// <summary>
        /// The order of steps matters. Visibility is settled first, then data-type changes are
        /// checked, and only on the control's thread does reply processing run, followed by
        /// retries, the timeout and the repaint.
        /// </summary>
        public virtual void TimerTick()
        {
            // A control that is hidden or disabled is held in DISABLED. When it becomes usable
            // again, it restarts from NOT_READED with a fresh Update and Request.
            if (!control.Enabled || !control.Visible)
                State = ControlLink.enmControlState.DISABLED;

            else if (State == ControlLink.enmControlState.DISABLED)
            {
                State = ControlLink.enmControlState.NOT_READED;
                Update();
                Request();
            }

            // In debug mode, a CONFIG link stuck in a transitional state more than 5 seconds after
            // its last state change is logged on every tick.
            if ((ControlLink.DebugEnable) &&
                (type == enmType.CONFIG) &&
                (State != enmControlState.AVAILABLE) &&
                (State != enmControlState.NOT_READED) &&
                (State != ControlLink.enmControlState.DISABLED))
                if (lastStateChange.AddSeconds(5) < DateTime.Now)
                    log.Info("[ControlLink] " + control.Name + " takes longer than 5 sec " + State.ToString() + " link: " + originalTag.ToString());
            // If the device now reports another data type for the first link, the tag is resolved
            // again. A CONFIG link is also reset and read again, so the stale value is replaced.
            if (links.Count > 0)
            {
                DataSetting s = selectedDevice.GetDataSetting(links[0]);
                if (dType != s.DataType)
                {
                    Update();
                    if (type == enmType.CONFIG)
                    {
                        Reset();
                        Request();
                    }
                }
            }

            // All control access below runs only on the control's own thread. A tick from another
            // thread updates only the state and the links above.
            if (!control.InvokeRequired)
            {
                switch (type)
                {
                    // A UNIT link has no reply data. It shows the device's unit text and is set
                    // AVAILABLE on every tick.
                    case enmType.UNIT:
                        if (dataSettings != null)
                        {
                            ControlFunctions.SetText(control, selectedDevice.GetUnit(dataSettings));
                        }
                        State = enmControlState.AVAILABLE;
                        break;
                }

                // A read is re-sent once 1 second has passed since the state change and 500 ms
                // since lastRead. Request leaves the state at READING, so neither time is
                // refreshed, and every later tick re-sends until a reply arrives or the timeout
                // below applies.
                if (State == enmControlState.READING)
                    if ((lastStateChange.AddSeconds(1) < DateTime.Now) && (lastRead.AddMilliseconds(500) < DateTime.Now))
                    {
                        Request();
                        if (DebugEnable)
                        {
                            log.Info("[ControlLink] Rerequest, was > 1 seconds ago " + this.ToString());
                        }
                    }

                if (State == enmControlState.WRITING)
                    if ((lastStateChange.AddSeconds(1) < DateTime.Now) && (lastWrite.AddMilliseconds(500) < DateTime.Now))
                    {
                        Write(true);
                        if (DebugEnable)
                        {
                            log.Info("[ControlLink] Rewrite, was > 1 seconds ago " + this.ToString());
                        }
                    }

                // READING or WRITING becomes TIMEOUT 30 seconds after the last state change.
                // Re-sends do not extend this, because they do not change the state.
                if (State == enmControlState.READING || State == enmControlState.WRITING)
                    if (lastStateChange.AddSeconds(30) < DateTime.Now)
                    {
                        State = enmControlState.TIMEOUT;
                    }

                // CONFIG links refresh their value, error and color on every tick. STATUS links
                // refresh only after a state change or a completed reply set.
                if (updateUi || type == enmType.CONFIG)
                {
                    switch (type)
                    {
                        case enmType.STATUS:
                        case enmType.CONFIG:
                            switch (controlState)
                            {
                                // In these states any partial replies and old data are dropped,
                                // and the subclass clears the control, so no stale value stays
                                // visible.
                                case enmControlState.NOT_READED:
                                case enmControlState.ERROR:
                                case enmControlState.DISABLED:
                                    receivedMessageLocker.Lock(receivedMessages.Clear);
                                    controlLinkData = new ControlData(null, "");
                                    ResetValue();
                                    break;
                                case enmControlState.RECEIVED:

                                    if (control.Enabled)
                                    {
                                        if (selectedDevice != null)
                                        {
                                            if (type == enmType.UNIT)
                                            {
                                                if (dataSettings != null)
                                                    ControlFunctions.SetText(control, selectedDevice.GetUnit(dataSettings));
                                            }
                                            else
                                            {
                                                // All replies must come from the device that is
                                                // currently communicating. A single mismatch
                                                // discards the set, resolves the tag again and
                                                // re-reads. controlState is set directly, so no
                                                // event fires until Request moves the state to
                                                // READING.
                                                bool ok = true;
                                                foreach (GarrevexMessage bm in receivedMessages)
                                                {
                                                    if (bm.SourceNr != selectedDevice.CommunicatingDevNr)
                                                        ok = false;
                                                }
                                                if (!ok)
                                                {
                                                    receivedMessageLocker.Lock(receivedMessages.Clear);
                                                    Update();
                                                    controlState = enmControlState.NOT_READED;
                                                    Request();
                                                }
                                                else
                                                {
                                                    // The device combines the slot-ordered replies into
                                                    // one value. The flag tells it whether this is a
                                                    // status read.
                                                    controlLinkData = selectedDevice.ProcessMessages(receivedMessages, type == enmType.STATUS);
                                                    if (dataSettings == null)
                                                    {
                                                        // If Update found no data setting, the setting of
                                                        // the first reply's link is used instead.
                                                        dataSettings = selectedDevice.GetDataSetting(receivedMessages[0].Link);
                                                    }
                                                    try
                                                    {
                                                        // Only a SetValue that returns true makes the link
                                                        // AVAILABLE. A false result or an exception leaves
                                                        // it in RECEIVED. A CONFIG link then retries on the
                                                        // next tick, while a STATUS link waits, because
                                                        // updateUi is cleared below.
                                                        if (SetValue(controlLinkData))
                                                            State = enmControlState.AVAILABLE;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        log.Error("[ControlLink] SetValue exp. " + control.Name, ex);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                        State = enmControlState.DISABLED;


                                    break;
                            }
                            break;
                    }

                    // The error provider is touched only when its text differs, which avoids
                    // needless redraws on every CONFIG tick.
                    if (errorProvider.GetError(Control) != errorString)
                        ControlFunctions.SetError(errorProvider, Control, errorString);
                    try
                    {
                        switch (type)
                        {
                            case enmType.CONFIG:
                                // Only CONFIG links are colored. AVAILABLE shows the wait color
                                // until 500 ms after lastRead, then OK: with a read at 0 s and a
                                // reply at 0.2 s, the control is orange until 0.5 s and green from
                                // the next tick on.
                                Color newColor = CONTROL_COLOR_JUST_ENABELD;
                                switch (controlState)
                                {
                                    case enmControlState.AVAILABLE:
                                        newColor = CONTROL_COLOR_WAIT;
                                        if (lastRead.AddMilliseconds(500) < DateTime.Now)
                                            newColor = CONTROL_COLOR_OK;
                                        break;
                                    case enmControlState.DISABLED:
                                        newColor = CONTROL_COLOR_DISABLED;
                                        break;
                                    case enmControlState.ERROR:
                                        newColor = CONTROL_COLOR_ERROR;
                                        break;
                                    case enmControlState.INPUT_INVALID:
                                        newColor = CONTROL_COLOR_INPUTINVALID;
                                        break;
                                    case enmControlState.NOT_READED:
                                    case enmControlState.READING:
                                    case enmControlState.RECEIVED:
                                    case enmControlState.WRITING:
                                        newColor = CONTROL_COLOR_WAIT;
                                        break;
                                    case enmControlState.TIMEOUT:
                                        newColor = CONTROL_COLOR_TIMEOUT;
                                        break;
                                }
                                if (ControlFunctions.GetColor(control) != newColor)
                                    ControlFunctions.SetColor(control, newColor, true);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        log.Error("[ControlLink] Exception during set COLOR", ex);
                    }
                    // Cleared only after the refresh, so a state change raised by this refresh
                    // sets it again and is shown on the next tick.
                    updateUi = false;
                }
                // This CONFIG color mapping runs on every UI-thread tick that gets this far,
                // independent of updateUi. SetColor is called only when the color actually
                // differs.
                try
                {
                    switch (type)
                    {
                        case enmType.CONFIG:
                            Color newColor = CONTROL_COLOR_JUST_ENABELD;
                            switch (controlState)
                            {
                                case enmControlState.AVAILABLE:
                                    newColor = CONTROL_COLOR_WAIT;
                                    if (lastRead.AddMilliseconds(500) < DateTime.Now)
                                        newColor = CONTROL_COLOR_OK;
                                    break;
                                case enmControlState.DISABLED:
                                    newColor = CONTROL_COLOR_DISABLED;
                                    break;
                                case enmControlState.INPUT_INVALID:
                                    newColor = CONTROL_COLOR_INPUTINVALID;
                                    break;
                                case enmControlState.ERROR:
                                    newColor = CONTROL_COLOR_ERROR;
                                    break;
                                case enmControlState.NOT_READED:
                                case enmControlState.READING:
                                case enmControlState.RECEIVED:
                                case enmControlState.WRITING:
                                    newColor = CONTROL_COLOR_WAIT;
                                    break;
                                case enmControlState.TIMEOUT:
                                    newColor = CONTROL_COLOR_TIMEOUT;
                                    break;
                            }
                            if (ControlFunctions.GetColor(control) != newColor)
                                ControlFunctions.SetColor(control, newColor, true);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    log.Error("[ControlLink] Exception during set COLOR", ex);
                }
            }
        }
        /// <summary>
        /// Resets the state and asks NetworkInterface to drop the requests not yet reported as
        /// sent. Requests that were already sent can still deliver replies later.
        /// </summary>
        public void Close()
        {
            State = enmControlState.NOT_READED;
            NetworkInterface.RemoveTxMessage(sendMessages);
        }
        /// <summary>
        /// One timed-out message marks the whole link TIMEOUT, even if other links answered.
        /// Request and Write both treat TIMEOUT as a cue to read again.
        /// </summary>
        protected virtual void MessageTimeout(GarrevexMessage reply)
        {
            State = enmControlState.TIMEOUT;
        }
        /// <summary>
        /// Replies arrive both through each message's own event and through the static
        /// NetworkInterface event. Unsubscribing from the message event means it delivers only
        /// once. The forMe filter accepts the same device object, or the same device number
        /// received over the selected device's connection.
        /// </summary>
        public virtual void ReceiveMessage(GarrevexMessage message)
        {
            message.EventReplyReceived -= new GarrevexMessage.EventGarrevexMessageDelegate(ReceiveMessage);
            if (selectedDevice != null)
            {
                bool forMe = false;
                if (message.Device == selectedDevice)
                    forMe = true;

                if (selectedDevice != null && selectedDevice.Connection != null
                    && (message.SourceNr == selectedDevice.DeviceNr)
                    && (message.ReceivedVia == selectedDevice.Connection.Name))
                    forMe = true;

                if (forMe)
                {
                    // Write replies carry the write link, so every reply is mapped to its read
                    // link before it is matched. Replies for links this control does not own are
                    // ignored.
                    int readLink = selectedDevice.GetReadLink(message.Link);
                    if (links.Contains(readLink))
                    {
                        // Replies are accepted only while a read or write is outstanding, or after
                        // a timeout. AVAILABLE, RECEIVED, ERROR and DISABLED ignore late replies.
                        switch (State)
                        {
                            case enmControlState.NOT_READED:
                            case enmControlState.READING:
                            case enmControlState.WRITING:
                            case enmControlState.TIMEOUT:
                                bool done = true;
                                receivedMessageLocker.Lock(delegate
                                {
                                    // Slots are padded to the link count and filled by link index.
                                    // With links [0x10, 0x11], a reply for 0x11 alone gives [null,
                                    // reply], which is not done. Once 0x10 arrives both slots are
                                    // set and the link becomes RECEIVED. A repeated reply
                                    // overwrites its slot.
                                    while (receivedMessages.Count < links.Count)
                                    {
                                        receivedMessages.Add(null);
                                    }
                                    receivedMessages[links.IndexOf(readLink)] = message;
                                    foreach (GarrevexMessage rm in receivedMessages)
                                    {
                                        if (rm == null)
                                            done = false;
                                    }
                                });
                                if (done)
                                {
                                    TimeSpan ts = DateTime.Now - lastRead;
                                    if (this.type == enmType.CONFIG)
                                        if (DebugTime)
                                            log.Info("[ControlLink] " + this.ToString() + " Done in " + ts.Milliseconds);
                                    State = enmControlState.RECEIVED;
                                    updateUi = true;
                                }
                                break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Picks the subclass whose static ControlType is exactly the control's runtime type;
        /// derived control types do not match. It builds it through a (Control, GarrevexDevice)
        /// constructor. Returns null when the control has no Tag or its tag maps to no link type.
        /// </summary>
        public static ControlLink CreateControlLinkForControl(Control c, GarrevexDevice selectedDevice, ErrorProvider ep)
        {
            // Reads every subtype's static ControlType by reflection and compares it with the
            // control's runtime type. A subtype whose tag yields UNKOWN is dropped and the search
            // moves on to the next matching subtype.
            Type[] types = SubClassHelper.getSubTypes(typeof(ControlLink));
            foreach (Type t in types)
            {
                PropertyInfo pi = t.GetProperty("ControlType", BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.Static);
                if (pi != null)
                {
                    // Control type
                    object o = pi.GetValue(null, null);
                    if (o != null && o is Type)
                    {
                        Type parameterType = (Type)o;
                        if (parameterType == c.GetType())
                            if (c.Tag != null)
                            {
                                // for this control type + a Connect Link is set in the tag
                                object subType = Activator.CreateInstance(t, new object[] { c, selectedDevice });
                                if (subType is ControlLink)
                                {
                                    ControlLink ctrlLink = (ControlLink)subType;
                                    // The error provider is set before Update, and Update's result
                                    // then decides between DISABLED, rejection and return.
                                    ctrlLink.errorProvider = ep;

                                    ctrlLink.Update();
                                    if (!ctrlLink.control.Enabled)
                                        ctrlLink.State = enmControlState.DISABLED;

                                    if (ctrlLink.type != enmType.UNKOWN)
                                        return ctrlLink;
                                }
                            }
                    }
                }
            }
            return null;
        }
        #endregion
        /// <summary>
        /// A Comparison for List.Sort that orders links by the composite page, group and control
        /// tab index.
        /// </summary>
        public static int Sort(ControlLink a, ControlLink b)
        {
            return a.TabIndex.CompareTo(b.TabIndex);
        }

        /// <summary>
        /// Clears the control's displayed value. TimerTick calls it in the NOT_READED, ERROR and
        /// DISABLED states.
        /// </summary>
        protected abstract void ResetValue();

        /// <summary>
        /// Shows the processed reply data in the control. Returning true is what moves the link
        /// from RECEIVED to AVAILABLE.
        /// </summary>
        protected abstract bool SetValue(ControlData controlData);

        /// <summary>
        /// Returns the control's current text. Write validates and sends it, IsChanged pads and
        /// compares it, and NewValue trims it.
        /// </summary>
        protected abstract string GetValue();
    }
}
