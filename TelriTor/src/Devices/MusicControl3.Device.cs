/*
 * Models the MusicControl3 device: its identity and link names, its real-time clock, its settings
 * and tab pages, and four alarm inputs whose names and functions are read from and written to the
 * device. Each AlarmInput builds its own request and write messages and filters the replies
 * itself. MusicControl3.ProcessMessage offers every incoming message to all four inputs before the
 * common handling. The Alarm base keeps the name and status states, which Request, Write and Reset
 * move between NOT_READ, READING, WRITING, READ and WRITTEN. Busy reports when a transfer is in
 * progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Devices.DeviceParts;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.MusicControl3;
using TelriTor.Tabpages.Standard;
using static TelriTor.Tabpages.TabDefinition;

namespace TelriTor.Devices
{
    /// <summary>
    /// Identity, clock, settings and pages of the MusicControl3, and its four alarm inputs whose
    /// names are kept in the device.
    /// </summary>
    public partial class MusicControl3 : GarrevexDevice, Functions.IRtcDevice
    {
        public abstract partial class Alarm
        {
            private int alarmNr;
            private string name = "";
            /// <summary>
            /// Both states start at NOT_READ. Request and Write move them to READING or WRITING,
            /// and the alarm's ProcessMessage moves them to READ or WRITTEN.
            /// </summary>
            private enmState statusState = enmState.NOT_READ;
            private enmState nameState = enmState.NOT_READ;
            /// <summary>
            /// Retry counters for the resends. Request and Write set them back to 0.
            /// </summary>
            private int retryCountStatus;
            private int retryCountName;
            private AlarmEventDelegate stateChanged;
            private AlarmEventDelegate readTimeout;
            private AlarmEventDelegate writeTimeout;

            /// <summary>
            /// Raised when the name or status state changes.
            /// </summary>
            public event AlarmEventDelegate StateChanged
            {
                add { stateChanged += value; }
                remove { stateChanged -= value; }
            }

            /// <summary>
            /// Raised when the name or status could not be read.
            /// </summary>
            public event AlarmEventDelegate ReadTimeout
            {
                add { readTimeout += value; }
                remove { readTimeout -= value; }
            }

            /// <summary>
            /// True while the name or status is being read or written.
            /// </summary>
            [XmlIgnore]
            public bool Busy => nameState == enmState.READING || nameState == enmState.WRITING || statusState == enmState.READING || statusState == enmState.WRITING;

            /// <summary>
            /// Handles one reply; true when it belonged to this alarm.
            /// </summary>
            public abstract bool ProcessMessage(GarrevexMessage message);

            /// <summary>
            /// Forgets what was read, so the next read starts afresh.
            /// </summary>
            public void Reset()
            {
                // Clears both timeouts before the states go back to NOT_READ, so the time spent on
                // an earlier request does not carry over.
                swNameTimeout.Reset();
                swStatusTimeout.Reset();
                NameState = enmState.NOT_READ;
                StatusState = enmState.NOT_READ;
            }

            /// <summary>
            /// Reads name and status from the device; TimerTick resends until they are in.
            /// </summary>
            public void Request(MusicControl3 parent)
            {
                // Counters and states are set before anything is sent. This way a reply handled
                // right after a send is not overwritten back to READING.
                retryCountName = 0;
                retryCountStatus = 0;
                NameState = enmState.READING;
                StatusState = enmState.READING;
                swNameTimeout.Restart();
                swStatusTimeout.Restart();
                requestName(parent);
                requestStatus(parent);
            }

            /// <summary>
            /// Writes a new name to the device; TimerTick resends until it is confirmed.
            /// </summary>
            public void Write(MusicControl3 parent, string newName)
            {
                // A null name is stored as empty. The new name is kept locally first, because
                // writeName builds its three parts from Name.
                name = newName ?? "";
                retryCountName = 0;
                NameState = enmState.WRITING;
                swNameTimeout.Restart();
                writeName(parent);
            }

            public override string ToString()
            {
                return name;
            }
        }

        /// <summary>
        /// One of the four alarm inputs (InputNr 1 to 4). Its name travels in three parts
        /// (READINPUTNAME___00 to ___02 and WRITEINPUTNAME___00 to ___02), each holding the input
        /// number and four characters; its status is the input's function (INPUTnnFUNCTION).
        /// </summary>
        public class AlarmInput : Alarm
        {
            public delegate void EventAlarmInputChangedDelegate(AlarmInput alarmInput);

            public event EventAlarmInputChangedDelegate EventAlarmInputNameChanged;

            /// <summary>
            /// Collects the three read-reply parts of the name; a null entry means that part has
            /// not arrived yet.
            /// </summary>
            private string[] nameParts = new string[3];

            /// <summary>
            /// Parameterless constructor, which XmlSerializer needs to create the type.
            /// </summary>
            public AlarmInput()
            {
            }

            public AlarmInput(int inputNr)
            {
                // InputNr is the same as AlarmNr, which the MusicControl3 constructor sets to 1 to
                // 4.
                AlarmNr = inputNr;
            }

            [XmlIgnore]
            public int InputNr => AlarmNr;

            /// <summary>
            /// The input's function as last read or set.
            /// </summary>
            [XmlIgnore]
            public int Function { get; set; }

            /// <summary>
            /// Relies on the INPUTnnFUNCTION members following one another: input 3 gives
            /// INPUT01FUNCTION + 2.
            /// </summary>
            private int functionLink => (int)Links.LINK_MUSICCONTROL3CFG_INPUT01FUNCTION + InputNr - 1;

            protected override void requestName(MusicControl3 parent, bool retry)
            {
                // Only part ___00 is asked for, with the input number. The three reply parts are
                // collected in ProcessMessage.
                NetworkInterface.Send(new GarrevexMessage(parent, Links.LINK_MUSICCONTROL3ACT_READINPUTNAME___00, new byte[] { (byte)InputNr }), false);
            }

            protected override void writeName(MusicControl3 parent, bool retry)
            {
                // The name is padded or cut to exactly 12 ASCII characters. For example, "Door"
                // becomes "Door" plus eight spaces, so parts 1 and 2 carry only spaces. Characters
                // outside ASCII turn into '?'.
                byte[] text = Encoding.ASCII.GetBytes(Name.PadRight(12).Substring(0, 12));
                for (int part = 0; part < 3; part++)
                {
                    byte[] data = new byte[5];
                    data[0] = (byte)InputNr;
                    // Part n carries characters 4n to 4n+3 after the input-number byte, and is
                    // sent on link WRITEINPUTNAME___00 + n.
                    Array.Copy(text, part * 4, data, 1, 4);
                    NetworkInterface.Send(new GarrevexMessage(parent, (int)Links.LINK_MUSICCONTROL3ACT_WRITEINPUTNAME___00 + part, data) { Write = true }, false);
                }
            }

            protected override void requestStatus(MusicControl3 parent, bool retry)
            {
                NetworkInterface.Send(new GarrevexMessage(parent, functionLink), false);
            }

            protected override void writeStatus(MusicControl3 parent, bool retry)
            {
                NetworkInterface.Send(new GarrevexMessage(parent, functionLink, new byte[] { (byte)Function }) { Write = true }, false);
            }

            public override bool ProcessMessage(GarrevexMessage message)
            {
                // Empty replies are not claimed, since Data[0] is read below.
                if (message.Data == null || message.Data.Length == 0)
                    return false;

                int link = message.Link;
                // The function reply is checked first because its first byte is the function
                // value, not the input number; the input filter below would drop it.
                if (link == functionLink)
                {
                    Function = message.Data[0];
                    // A reply that arrives while writing confirms the write; any other reply
                    // counts as a read.
                    StatusState = StatusState == enmState.WRITING ? enmState.WRITTEN : enmState.READ;
                    return true;
                }

                // Name replies start with the input number. Replies meant for other inputs are
                // left to those inputs.
                if (message.Data[0] != InputNr)
                    return false;

                // Offset from READINPUTNAME___00. A value of 0 to 2 marks a read part; anything
                // else falls through to the write checks.
                int readPart = link - (int)Links.LINK_MUSICCONTROL3ACT_READINPUTNAME___00;
                if (readPart >= 0 && readPart < 3 && message.Data.Length >= 5)
                {
                    nameParts[readPart] = Encoding.ASCII.GetString(message.Data, 1, 4);
                    // Parts may arrive in any order, and the name is built only once all three are
                    // in. For example, "Fron", "t do" and "or  " give "Front door" after trailing
                    // spaces and NULs are trimmed.
                    if (!nameParts.Contains(null))
                    {
                        Name = string.Concat(nameParts).TrimEnd(' ', '\0');
                        // A fresh array, so the next read starts with no parts.
                        nameParts = new string[3];
                        NameState = enmState.READ;
                        if (EventAlarmInputNameChanged != null)
                            EventAlarmInputNameChanged(this);
                    }
                    return true;
                }

                // Only the reply to the last write part confirms the name.
                if (link == (int)Links.LINK_MUSICCONTROL3ACT_WRITEINPUTNAME___02)
                {
                    NameState = enmState.WRITTEN;
                    if (EventAlarmInputNameChanged != null)
                        EventAlarmInputNameChanged(this);
                    return true;
                }
                // Replies to the first two write parts are claimed but change nothing.
                return link == (int)Links.LINK_MUSICCONTROL3ACT_WRITEINPUTNAME___00 || link == (int)Links.LINK_MUSICCONTROL3ACT_WRITEINPUTNAME___01;
            }
        }

        /// <summary>
        /// The four alarm inputs, input 1 first.
        /// </summary>
        [XmlIgnore]
        public List<AlarmInput> AlarmInputs { get; private set; }

        public MusicControl3()
        {
            AlarmInputs = new List<AlarmInput>();
            // Inputs are numbered 1 to 4, so AlarmInputs[i] holds input i + 1.
            for (int i = 1; i <= 4; i++)
            {
                AlarmInputs.Add(new AlarmInput(i));
            }
        }

        #region identity
        public static int DeviceID => 0x4215;
        public override int DeviceId => DeviceID;

        public static string GarrevexName => "MusicControl3";
        public override string DeviceType => GarrevexName;
        public override string DeviceTypeName => "DEVICE_GARREVEX_MUSICCONTROL3";

        /// <summary>
        /// Each LinkName property gives the enum member's name, as returned by the enum's ToString.
        /// The name link is the first of its parts (NAME___00).
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr => Links.LINK_MUSICCONTROL3CFG_DEVICENR.ToString();
        [XmlIgnore]
        public override string LinkNameGetSerialNr => Links.LINK_MUSICCONTROL3CFG_SERIALNR.ToString();
        [XmlIgnore]
        public override string LinkNameGetName => Links.LINK_MUSICCONTROL3CFG_NAME___00.ToString();
        [XmlIgnore]
        public override string LinkNameCanBusSpeed => Links.LINK_MUSICCONTROL3CFG_CANBUSSPEED.ToString();
        [XmlIgnore]
        public override string LinkNameDebugLevel => Links.LINK_MUSICCONTROL3CFG_DEBUGLEVEL.ToString();
        #endregion

        #region clock
        [XmlIgnore]
        public DateTime RtcLastSync { get; set; }

        [XmlIgnore]
        public override string LinkNameGetTime => Links.LINK_MUSICCONTROL3ACT_GETRTCTIME.ToString();

        /// <summary>
        /// The set-time (h, m, s), set-date (d, m, year - 2000) and set-weekday (Monday 0) messages,
        /// not sent.
        /// </summary>
        public List<GarrevexMessage> RtcSyncMessages(DateTime time)
        {
            // Shifts DayOfWeek (Sunday 0) to Monday 0: Sunday gives (0 + 6) % 7 = 6 and Monday
            // gives (1 + 6) % 7 = 0. The date carries the year minus 2000, so 2024 is sent as 24.
            int dayOfWeek = ((int)time.DayOfWeek + 6) % 7;
            return new List<GarrevexMessage>()
            {
                new GarrevexMessage(this, Links.LINK_MUSICCONTROL3ACT_SETTIME, new byte[] { (byte)time.Hour, (byte)time.Minute, (byte)time.Second }) { Write = true },
                new GarrevexMessage(this, Links.LINK_MUSICCONTROL3ACT_SETDATE, new byte[] { (byte)time.Day, (byte)time.Month, (byte)(time.Year - 2000) }) { Write = true },
                new GarrevexMessage(this, Links.LINK_MUSICCONTROL3ACT_SETWEEKDAY, new byte[] { (byte)dayOfWeek }) { Write = true },
            };
        }

        public void WriteTime(DateTime dateTime)
        {
            // Passes the three messages in the order RtcSyncMessages builds them: time, date,
            // weekday.
            NetworkInterface.Send(RtcSyncMessages(dateTime), false);
        }
        #endregion

        /// <summary>
        /// Hands the replies to the alarm inputs before the common handling.
        /// </summary>
        public override ControlData ProcessMessage(GarrevexMessage mess)
        {
            // Every input sees every message and filters it by link and input number itself.
            // Whether an input claims a message is ignored, and the common handling always runs
            // afterwards.
            foreach (AlarmInput input in AlarmInputs)
            {
                input.ProcessMessage(mess);
            }
            return base.ProcessMessage(mess);
        }

        /// <summary>
        /// The settings of the Links enum (see LinkTable).
        /// </summary>
        protected override void loadDataSettings()
        {
            // The base settings come first; the rules then add the Links members. TIME links get
            // DTYPE_TIMESEC_3D0 here, where Multicom uses DTYPE_TIMESEC_5D0.
            base.loadDataSettings();
            DataSettings.AddRange(LinkTable.Build(typeof(Links),
                new LinkTable.Rule("CFG_BOOL", "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"),
                new LinkTable.Rule("TYPE", "DTYPE_BOOL_NONC", "VTYPE_BOOL"),
                new LinkTable.Rule("TIME", "DTYPE_TIMESEC_3D0")));
        }

        public override List<TabDef> GetTabPages()
        {
            List<TabDef> tabs = new List<TabDef>();
            // Each page's number is the list's count before it is added, so the number equals its
            // position. Every page needs LEVEL1.
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageGeneral), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl3Inputs), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl3Phone), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl3PhoneMenu), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl3Radio), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageClock), Login.enmLoginLevel.LEVEL1));
            return tabs;
        }
    }
}
