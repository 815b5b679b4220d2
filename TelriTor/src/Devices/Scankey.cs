using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Database;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;
using TelriTor.Devices.ScankeyPart;
using TelriTor.Tools;
using TelriTor.Tools.Types;
using TelriTor.Translation;
using static TelriTor.Devices.Tools.LogCollector;

namespace TelriTor.Devices
{
    /// <summary>
    /// Base of the key readers (Scankey2, Scankey3, ScankeyReader). It holds the keys and the time
    /// groups of the reader, sends the key, group, clock and log actions and routes their replies.
    /// The action links sit at the same names in every reader's Links enum, under its own prefix
    /// (for example LINK_SCANKEY2ACT_GETKEY__00 and LINK_SCANKEY3ACT_GETKEY__00).
    /// </summary>
    public abstract class Scankey : GarrevexDevice, IScankeyKeyContainer, IScankeyGroupContainer, ILogableDevice, IRtcDevice
    {
        /// <summary>
        /// Number of key slots in a reader.
        /// </summary>
        public static int MaxNoKeys => 400;

        /// <summary>
        /// Number of time groups in a reader.
        /// </summary>
        public static int MaxNoGroups => 24;

        #region link names
        /// <summary>
        /// The Links enum of the reader.
        /// </summary>
        protected abstract Type LinksType { get; }

        /// <summary>
        /// Prefix of the reader's link names, for example "LINK_SCANKEY3".
        /// </summary>
        protected abstract string LinkPrefix { get; }

        private Dictionary<string, int> linkCache = new Dictionary<string, int>();

        /// <summary>
        /// Link number of the member LinkPrefix + name in LinksType, or -1 when the reader has no
        /// such link.
        /// </summary>
        protected int GetActionLink(string name)
        {
            lock (linkCache)
            {
                int link;
                if (!linkCache.TryGetValue(name, out link))
                {
                    link = -1;
                    string fullName = LinkPrefix + name;
                    if (Enum.IsDefined(LinksType, fullName))
                    {
                        link = Convert.ToInt32(Enum.Parse(LinksType, fullName));
                    }
                    linkCache[name] = link;
                }
                return link;
            }
        }
        #endregion

        #region keys and groups
        private Key[] keys;
        private Group[] groups;

        /// <summary>
        /// The key slots, key number 1 at index 0. Names are kept in the studio and saved with the
        /// project.
        /// </summary>
        public Key[] Keys
        {
            get { return keys; }
            set
            {
                if (value != null)
                {
                    foreach (Key k in value)
                    {
                        if (k != null && k.KeyNr >= 1 && k.KeyNr <= keys.Length)
                        {
                            keys[k.KeyNr - 1].Name = k.Name;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The time groups, group number 1 at index 0.
        /// </summary>
        public Group[] Groups
        {
            get { return groups; }
            set
            {
                if (value != null)
                {
                    foreach (Group g in value)
                    {
                        if (g != null && g.GroupNr >= 1 && g.GroupNr <= groups.Length)
                        {
                            groups[g.GroupNr - 1].Name = g.Name;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Name shown in the device tree: number and name.
        /// </summary>
        [XmlIgnore]
        public string TreeName => DeviceNr + ". " + Name;

        [XmlIgnore]
        public int GroupCount => groups.Length;

        public event EventKeyDetectedDelegate EventKeyDetected;

        private List<GarrevexMessage> readKeyMessages = new List<GarrevexMessage>();

        public Key GetKey(int keyNr)
        {
            if (keyNr >= 1 && keyNr <= keys.Length)
            {
                return keys[keyNr - 1];
            }
            return null;
        }

        public Group GetGroupByNr(int groupNr)
        {
            if (groupNr >= 1 && groupNr <= groups.Length)
            {
                return groups[groupNr - 1];
            }
            return null;
        }

        public virtual string GetGroupName(int group)
        {
            Group g = GetGroupByNr(group);
            return g != null ? g.Name : "";
        }

        public virtual void SetGroupName(int group, string name)
        {
            Group g = GetGroupByNr(group);
            if (g != null)
            {
                g.Name = name;
            }
        }

        /// <summary>
        /// Asks for one key: GETKEY__00 with the key number. The reader answers with three parts
        /// (GETKEY__00 to __02), each starting with the key number.
        /// </summary>
        public void RequestKey(int keyNr)
        {
            GarrevexMessage m = new GarrevexMessage(this, GetActionLink("ACT_GETKEY__00"), new byte[2]);
            m.SetDataUI(0, (uint)keyNr);
            NetworkInterface.Send(m);
        }

        public void AddKey(int keyNr, byte[] keyCode, int groupNr, Key.enmTagType tagType)
        {
            sendKey("ACT_ADDKEY", keyNr, keyCode, groupNr, tagType);
        }

        public void EditKey(int keyNr, byte[] keyCode, int groupNr, Key.enmTagType tagType)
        {
            sendKey("ACT_EDITKEY", keyNr, keyCode, groupNr, tagType);
        }

        /// <summary>
        /// Sends a key in the layout the reader sends it back: part 0 holds code bytes 0-3, part 1
        /// code bytes 4-7 and part 2 the group and the tag type in the upper nibble, each after the
        /// key number word. The reply to the last part confirms the key.
        /// </summary>
        private void sendKey(string action, int keyNr, byte[] keyCode, int groupNr, Key.enmTagType tagType)
        {
            for (int part = 0; part < 3; part++)
            {
                byte[] data = new byte[6];
                data[0] = (byte)keyNr;
                data[1] = (byte)(keyNr >> 8);
                if (part < 2)
                {
                    Array.Copy(keyCode, part * 4, data, 2, 4);
                }
                else
                {
                    data[2] = (byte)groupNr;
                    data[3] = (byte)(tagTypeValue(tagType) << 4);
                }
                NetworkInterface.Send(new GarrevexMessage(this, GetActionLink(action + "__0" + part), data) { Write = true });
            }
        }

        /// <summary>
        /// The tag nibble the reader expects: from software 4.0g the enum number itself, before
        /// that 0 for TIRIS, 3 for ALPHAPRIVA and 4 for LEGIC (the reverse of Key's decoding).
        /// </summary>
        private int tagTypeValue(Key.enmTagType tagType)
        {
            if (SoftwareVersion != null && SoftwareVersion >= new SoftwareVersion(4, 0, 'g'))
            {
                return (int)tagType;
            }
            switch (tagType)
            {
                case Key.enmTagType.ALPHAPRIVA: return 3;
                case Key.enmTagType.LEGIC: return 4;
                default: return 0;
            }
        }

        public void DeleteKey(int keyNr)
        {
            GarrevexMessage m = new GarrevexMessage(this, GetActionLink("ACT_DELETEKEY"), new byte[2]);
            m.SetDataUI(0, (uint)keyNr);
            NetworkInterface.Send(m);
        }

        /// <summary>
        /// Puts the reader in key reading mode: every key held before it is reported through
        /// EventKeyDetected until ReadKeyStop.
        /// </summary>
        public void ReadKeyStart()
        {
            lock (readKeyMessages)
                readKeyMessages.Clear();
            NetworkInterface.Send(new GarrevexMessage(this, GetActionLink("ACT_READKEY_START")));
        }

        public void ReadKeyStop()
        {
            NetworkInterface.Send(new GarrevexMessage(this, GetActionLink("ACT_READKEY_STOP")));
        }

        /// <summary>
        /// Asks for one day of a group: GETGROUP__00 with group and day. The reader answers with
        /// GETGROUP__00 and __01.
        /// </summary>
        public void RequestGroup(int groupNr, int groupDay)
        {
            NetworkInterface.Send(new GarrevexMessage(this, GetActionLink("ACT_GETGROUP__00"), new byte[] { (byte)groupNr, (byte)groupDay }));
        }

        /// <summary>
        /// Writes one day of a group in the layout it is read: part 0 holds day values 0-3, part 1
        /// values 4-5 and the outputs, each after group and day. The reader acknowledges part 0.
        /// </summary>
        public void WriteGroup(int groupNr, GroupDayTimes times, int outputs)
        {
            int[] b = times.DayBytes;
            byte g = (byte)groupNr;
            byte d = (byte)times.DayNumber;
            NetworkInterface.Send(new GarrevexMessage(this, GetActionLink("ACT_SETGROUP__01"), new byte[] { g, d, (byte)b[4], (byte)b[5], (byte)outputs }) { Write = true });
            NetworkInterface.Send(new GarrevexMessage(this, GetActionLink("ACT_SETGROUP__00"), new byte[] { g, d, (byte)b[0], (byte)b[1], (byte)b[2], (byte)b[3] }) { Write = true });
        }

        /// <summary>
        /// Hands key and group replies to the key or group they name, and reports a key held
        /// before the reader in reading mode, before the common handling.
        /// </summary>
        public override ControlData ProcessMessage(GarrevexMessage mess)
        {
            if (mess.Data != null && mess.Data.Length >= 2)
            {
                int link = mess.Link;
                List<GarrevexMessage> list = new List<GarrevexMessage>() { mess };

                if (isActionLink(link, "ACT_GETKEY__0", 3) || isActionLink(link, "ACT_ADDKEY__0", 3) || isActionLink(link, "ACT_EDITKEY__0", 3) || link == GetActionLink("ACT_DELETEKEY"))
                {
                    Key key = GetKey(mess.GetDataUI(0));
                    if (key != null)
                    {
                        key.ProcessMessage(list, this);
                    }
                }
                else if (isActionLink(link, "ACT_GETGROUP__0", 2) || isActionLink(link, "ACT_SETGROUP__0", 2))
                {
                    Group group = GetGroupByNr(mess.Data[0]);
                    if (group != null)
                    {
                        group.ProcessMessages(list);
                    }
                }
                else if (isActionLink(link, "ACT_READKEY__0", 3))
                {
                    processReadKey(mess);
                }
            }
            return base.ProcessMessage(mess);
        }

        private bool isActionLink(int link, string name, int parts)
        {
            for (int i = 0; i < parts; i++)
            {
                if (link == GetActionLink(name + i))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A key held before the reader comes in three parts (READKEY__00 to __02) in the layout of
        /// a key reply; once all three are in, the key is reported.
        /// </summary>
        private void processReadKey(GarrevexMessage mess)
        {
            Key key = null;
            lock (readKeyMessages)
            {
                while (readKeyMessages.Count < 3)
                {
                    readKeyMessages.Add(null);
                }
                readKeyMessages[mess.Link - GetActionLink("ACT_READKEY__00")] = mess;
                if (!readKeyMessages.Contains(null))
                {
                    key = Key.ProcessKeyMessages(readKeyMessages, this);
                    readKeyMessages.Clear();
                }
            }
            if (key != null && EventKeyDetected != null)
            {
                EventKeyDetected(this, key);
            }
        }
        #endregion

        #region copy keys
        public enum enmCopyState { BUSY, DONE, ERROR }

        public enum enmCopyError { NONE, PARAMETERS, SELECT_KEY, READ_SRC_KEY, READ_DST_KEY, EDIT_TIMEOUT, CHECK_FAILED }

        /// <summary>
        /// Progress of CopyKeysAsync: after each key DONE (or ERROR) with CopyIndex the number of
        /// keys handled. An error that leaves the destination unreachable ends the copy with
        /// CopyIndex set to the number of keys.
        /// </summary>
        public class CopyKeysAsyncResult
        {
            public enmCopyState State { get; set; }
            public enmCopyError Error { get; set; }
            public Key CurrentKey { get; set; }
            public IScankeyKeyContainer Source { get; set; }
            public IScankeyKeyContainer Destination { get; set; }
            public int CopyIndex { get; set; }
        }

        public delegate void CopyKeysCallback(CopyKeysAsyncResult result);

        /// <summary>
        /// Copies the given keys from source to destination on a thread of its own: each key is
        /// read from both readers, written to the destination (added to a free slot, edited in a
        /// used one, deleted when unused in the source) and read back to check it.
        /// </summary>
        public static void CopyKeysAsync(List<Key> copyKeys, IScankeyKeyContainer source, IScankeyKeyContainer destination, CopyKeysCallback callback)
        {
            ThreadManager.Start(new ParameterizedThreadStart(copyKeysFunc), "Scankey.CopyKeysAsync", new object[] { new List<Key>(copyKeys), source, destination, callback });
        }

        private static void copyKeysFunc(object obj)
        {
            object[] args = (object[])obj;
            List<Key> copyKeys = (List<Key>)args[0];
            IScankeyKeyContainer source = args[1] as IScankeyKeyContainer;
            IScankeyKeyContainer destination = args[2] as IScankeyKeyContainer;
            CopyKeysCallback callback = args[3] as CopyKeysCallback;
            if (callback == null)
                return;

            CopyKeysAsyncResult result = new CopyKeysAsyncResult() { Source = source, Destination = destination };
            if (source == null || destination == null)
            {
                result.State = enmCopyState.ERROR;
                result.Error = enmCopyError.PARAMETERS;
                result.CopyIndex = copyKeys.Count;
                callback(result);
                return;
            }

            for (int i = 0; i < copyKeys.Count; i++)
            {
                result.CurrentKey = copyKeys[i];
                result.CopyIndex = i + 1;
                result.Error = copyKey(copyKeys[i], source, destination);
                result.State = result.Error == enmCopyError.NONE ? enmCopyState.DONE : enmCopyState.ERROR;
                if (result.Error == enmCopyError.READ_SRC_KEY || result.Error == enmCopyError.READ_DST_KEY || result.Error == enmCopyError.EDIT_TIMEOUT)
                {
                    result.CopyIndex = copyKeys.Count;
                    callback(result);
                    return;
                }
                callback(result);
            }
        }

        private static enmCopyError copyKey(Key copyKey, IScankeyKeyContainer source, IScankeyKeyContainer destination)
        {
            Key src = copyKey == null ? null : source.GetKey(copyKey.KeyNr);
            Key dst = copyKey == null ? null : destination.GetKey(copyKey.KeyNr);
            if (src == null || dst == null)
                return enmCopyError.SELECT_KEY;

            if (src.State != Key.keyState.READ)
            {
                src.Read(source);
                if (waitForKey(src, source, Key.keyState.READ) != Key.keyState.READ)
                    return enmCopyError.READ_SRC_KEY;
            }

            dst.Read(destination);
            if (waitForKey(dst, destination, Key.keyState.READ) != Key.keyState.READ)
                return enmCopyError.READ_DST_KEY;

            dst.Name = src.Name;
            if (src.Status != Key.keyStatus.USED)
            {
                dst.Delete(destination);
                if (waitForKey(dst, destination, Key.keyState.DELETED) != Key.keyState.DELETED)
                    return enmCopyError.EDIT_TIMEOUT;
                return enmCopyError.NONE;
            }

            bool add = dst.Status != Key.keyStatus.USED;
            dst.KeyCode = (byte[])src.KeyCode.Clone();
            dst.GroupNr = src.GroupNr;
            dst.TagType = src.TagType;
            if (add)
            {
                dst.Add(destination);
                if (waitForKey(dst, destination, Key.keyState.ADDED) != Key.keyState.ADDED)
                    return enmCopyError.EDIT_TIMEOUT;
            }
            else
            {
                dst.Edit(destination);
                if (waitForKey(dst, destination, Key.keyState.EDITED) != Key.keyState.EDITED)
                    return enmCopyError.EDIT_TIMEOUT;
            }

            // Read back and compare what the destination holds now.
            dst.Read(destination);
            if (waitForKey(dst, destination, Key.keyState.READ) != Key.keyState.READ)
                return enmCopyError.READ_DST_KEY;
            if (dst.GroupNr != src.GroupNr || !dst.KeyCode.SequenceEqual(src.KeyCode))
                return enmCopyError.CHECK_FAILED;

            return enmCopyError.NONE;
        }

        /// <summary>
        /// Ticks the key (it resends and times out by itself) until it reaches the wanted state or
        /// a timeout state.
        /// </summary>
        private static Key.keyState waitForKey(Key key, IScankeyKeyContainer container, Key.keyState wanted)
        {
            while (true)
            {
                Key.keyState state = key.State;
                if (state == wanted || state == Key.keyState.READ_TIMEOUT || state == Key.keyState.ADD_TIMEOUT || state == Key.keyState.EDIT_TIMEOUT || state == Key.keyState.DELETE_TIMEOUT)
                    return state;
                Thread.Sleep(50);
                key.TimerTick(container);
            }
        }
        #endregion

        #region log
        /// <summary>
        /// Status of an access in the reader's log.
        /// </summary>
        public enum enmLogStatus { ACCESS = 0, NO_ACCESS_TIME = 1, UNKNOWN_KEY = 2, OPEN_INPUT = 3 }

        /// <summary>
        /// One access from the reader's log. From the device it comes in two parts: part 0 holds
        /// the key number (word), the group and the status, part 1 the time as hour, minute,
        /// second, day, month and year - 2000. Key number 0xFFFF means the log holds no more
        /// entries.
        /// </summary>
        public class LogMessage
        {
            public int DeviceNr { get; set; }
            public string ScankeyName { get; set; }
            public DateTime DateTime { get; set; }
            public int KeyNr { get; set; }
            public string Username { get; set; }
            public int GroupNr { get; set; }
            public string GroupName { get; set; }
            public int Status { get; set; }

            /// <summary>
            /// Builds the entry from the two log parts of a reader, or null when they hold none.
            /// </summary>
            public static LogMessage CreateLogMessage(List<GarrevexMessage> messages)
            {
                if (messages == null || messages.Count < 2 || messages[0].Data == null || messages[1].Data == null || messages[0].Data.Length < 4 || messages[1].Data.Length < 6)
                    return null;

                GarrevexMessage part0 = messages[0];
                byte[] t = messages[1].Data;
                int keyNr = part0.GetDataUI(0);
                if (keyNr == 0xFFFF)
                    return null;

                LogMessage lm = new LogMessage();
                try
                {
                    lm.DateTime = new DateTime(2000 + t[5], t[4], t[3], t[0], t[1], t[2]);
                }
                catch (ArgumentOutOfRangeException)
                {
                    return null;
                }
                lm.KeyNr = keyNr;
                lm.GroupNr = part0.Data[2];
                lm.Status = part0.Data[3];
                lm.Username = "";
                lm.GroupName = "";

                Scankey scankey = part0.Device as Scankey;
                if (scankey != null)
                {
                    lm.DeviceNr = scankey.DeviceNr;
                    lm.ScankeyName = scankey.Name;
                    Key key = scankey.GetKey(keyNr);
                    if (key != null)
                        lm.Username = key.Name;
                    lm.GroupName = scankey.GetGroupName(lm.GroupNr);
                }
                return lm;
            }

            /// <summary>
            /// Builds the entry from a row of the log query (columns Scankey, LogDeviceNr,
            /// LogTimestampCtrl, LogKeyNr, LogUsername, LogGroupNr, LogGroupname, LogStatus), or null
            /// when the row holds no time.
            /// </summary>
            public static LogMessage CreateLogMessage(DatabaseRow dbr)
            {
                if (dbr == null || !(dbr["LogTimestampCtrl"] is DateTime))
                    return null;

                LogMessage lm = new LogMessage();
                lm.ScankeyName = dbr["Scankey"] as string ?? "";
                lm.DeviceNr = toInt(dbr["LogDeviceNr"]);
                lm.DateTime = (DateTime)dbr["LogTimestampCtrl"];
                lm.KeyNr = toInt(dbr["LogKeyNr"]);
                lm.Username = dbr["LogUsername"] as string ?? "";
                lm.GroupNr = toInt(dbr["LogGroupNr"]);
                lm.GroupName = dbr["LogGroupname"] as string ?? "";
                lm.Status = toInt(dbr["LogStatus"]);
                return lm;
            }

            private static int toInt(object value)
            {
                if (value == null || value is DBNull)
                    return -1;
                return Convert.ToInt32(value);
            }

            /// <summary>
            /// The status as text, for example "Access".
            /// </summary>
            public string GetStatusString()
            {
                if (Enum.IsDefined(typeof(enmLogStatus), Status))
                {
                    return Interpreter.GetTranslation("txtScankeyLog_" + ((enmLogStatus)Status).ToString());
                }
                return Interpreter.GetTranslation("txtUnknown");
            }

            /// <summary>
            /// The entry as a row of the Log table.
            /// </summary>
            public DatabaseRow ToDatabaseRow()
            {
                DatabaseRow row = new DatabaseRow();
                row.TableName = "Log";
                row.Items.Add(new DatabaseParameter("LogDeviceNr", DeviceNr));
                row.Items.Add(new DatabaseParameter("LogTimestampCtrl", DateTime));
                row.Items.Add(new DatabaseParameter("LogKeyNr", KeyNr));
                row.Items.Add(new DatabaseParameter("LogUsername", Username ?? ""));
                row.Items.Add(new DatabaseParameter("LogGroupNr", GroupNr));
                row.Items.Add(new DatabaseParameter("LogGroupname", GroupName ?? ""));
                row.Items.Add(new DatabaseParameter("LogStatusId", Status));
                return row;
            }
        }

        private int logInterval = 60;
        private bool logEnabled = false;
        private bool logFinished = false;
        private Queue<LogMessage> logItems = new Queue<LogMessage>();
        private GarrevexMessage[] logParts = new GarrevexMessage[2];

        /// <summary>
        /// Seconds between two log collections of this reader.
        /// </summary>
        public int LogInterval
        {
            get { return logInterval; }
            set { logInterval = value; }
        }

        [XmlIgnore]
        public enmLogState LogState { get; set; }

        [XmlIgnore]
        public bool LogEnabled => logEnabled;

        [XmlIgnore]
        public bool LogFinished => logFinished;

        [XmlIgnore]
        public DateTime LogStart { get; set; }

        [XmlIgnore]
        public DateTime LastLogReceived { get; set; }

        [XmlIgnore]
        public DateTime LastLogRequest { get; set; }

        [XmlIgnore]
        public DateTime LastLogEnabledRequest { get; set; }

        /// <summary>
        /// Asks whether logging is switched on in the reader (its ENABLELOG setting).
        /// </summary>
        public void GetLogEnabled()
        {
            int link = GetActionLink("CFG_ENABLELOG");
            if (link >= 0)
            {
                NetworkInterface.Send(new GarrevexMessage(this, link));
            }
        }

        public bool PrepareLog()
        {
            lock (logItems)
            {
                logItems.Clear();
                logFinished = false;
                logParts = new GarrevexMessage[2];
            }
            requestLog();
            return true;
        }

        public bool FinishLog()
        {
            return true;
        }

        private void requestLog()
        {
            NetworkInterface.Send(new GarrevexMessage(this, GetActionLink("ACT_GETLOG__00")));
        }

        /// <summary>
        /// Takes the ENABLELOG reply and the log parts; a complete entry is queued for
        /// CollectLogItem, an empty one ends the collection.
        /// </summary>
        public bool ProcessLogMessage(GarrevexMessage logMessage)
        {
            if (logMessage.Data == null || logMessage.Data.Length == 0)
                return false;

            int link = logMessage.Link;
            if (link == GetActionLink("CFG_ENABLELOG"))
            {
                logEnabled = logMessage.Data[0] != 0;
                return true;
            }

            if (isActionLink(link, "ACT_GETLOG__0", 2))
            {
                lock (logItems)
                {
                    logParts[link - GetActionLink("ACT_GETLOG__00")] = logMessage;
                    if (logParts[0] != null && logParts[1] != null)
                    {
                        LogMessage lm = LogMessage.CreateLogMessage(logParts.ToList());
                        logParts = new GarrevexMessage[2];
                        LastLogReceived = DateTime.Now;
                        if (lm == null)
                            logFinished = true;
                        else
                            logItems.Enqueue(lm);
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Hands out the next collected entry and asks the reader for the one after it.
        /// </summary>
        public DatabaseRow CollectLogItem()
        {
            LogMessage lm = null;
            lock (logItems)
            {
                if (logItems.Count > 0)
                    lm = logItems.Dequeue();
            }
            if (lm == null)
                return null;
            requestLog();
            return lm.ToDatabaseRow();
        }

        public List<string> GetLogTables()
        {
            return new List<string>() { "Scankey", "Log" };
        }

        public List<DatabaseParameter> GetLogTableDef(string tableName)
        {
            switch (tableName)
            {
                case "Scankey":
                    return new List<DatabaseParameter>()
                    {
                        new DatabaseParameter("ScankeyDevNr", typeof(int)) { TableName = tableName, Unique = true },
                        new DatabaseParameter("ScankeyName", typeof(string)) { TableName = tableName },
                    };
                case "Log":
                    return new List<DatabaseParameter>()
                    {
                        new DatabaseParameter("LogId", typeof(int)) { TableName = tableName, Index = true },
                        new DatabaseParameter("LogDeviceNr", typeof(int)) { TableName = tableName },
                        new DatabaseParameter("LogTimestampCtrl", typeof(DateTime)) { TableName = tableName },
                        new DatabaseParameter("LogKeyNr", typeof(int)) { TableName = tableName },
                        new DatabaseParameter("LogUsername", typeof(string)) { TableName = tableName },
                        new DatabaseParameter("LogGroupNr", typeof(int)) { TableName = tableName },
                        new DatabaseParameter("LogGroupname", typeof(string)) { TableName = tableName },
                        new DatabaseParameter("LogStatusId", typeof(int)) { TableName = tableName },
                    };
            }
            return new List<DatabaseParameter>();
        }

        public List<DatabaseConstraint> GetConstraints()
        {
            return new List<DatabaseConstraint>();
        }

        /// <summary>
        /// Writes this reader's number and name into the Scankey table, which the Scankey log joins
        /// to the Log rows.
        /// </summary>
        public void DoLogSpecificCode(Database.Database database)
        {
            if (database.Delete("Scankey", new List<DatabaseParameter>() { new DatabaseParameter("ScankeyDevNr", DeviceNr) }))
                database.Insert("Scankey", new List<DatabaseParameter>() { new DatabaseParameter("ScankeyDevNr", DeviceNr), new DatabaseParameter("ScankeyName", Name ?? "") });
        }
        #endregion

        #region clock
        [XmlIgnore]
        public DateTime RtcLastSync { get; set; }

        /// <summary>
        /// The set-time (h, m, s), set-date (d, m, year - 2000) and set-weekday (Monday 0) messages,
        /// not sent.
        /// </summary>
        public List<GarrevexMessage> RtcSyncMessages(DateTime time)
        {
            int dayOfWeek = ((int)time.DayOfWeek + 6) % 7;
            return new List<GarrevexMessage>()
            {
                new GarrevexMessage(this, GetActionLink("ACT_SETTIME"), new byte[] { (byte)time.Hour, (byte)time.Minute, (byte)time.Second }) { Write = true },
                new GarrevexMessage(this, GetActionLink("ACT_SETDATE"), new byte[] { (byte)time.Day, (byte)time.Month, (byte)(time.Year - 2000) }) { Write = true },
                new GarrevexMessage(this, GetActionLink("ACT_SETWEEKDAY"), new byte[] { (byte)dayOfWeek }) { Write = true },
            };
        }

        public void WriteTime(DateTime dateTime)
        {
            NetworkInterface.Send(RtcSyncMessages(dateTime), false);
        }

        /// <summary>
        /// The reader's time reply (GETRTCTIME: h, m, s, d, m, year - 2000) as a date and text;
        /// other replies go to the common handling.
        /// </summary>
        public override ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            GarrevexMessage m = messages[0];
            if (m.Link == GetActionLink("ACT_GETRTCTIME") && m.Data != null && m.Data.Length >= 6)
            {
                ControlData cd = new ControlData(m.Data);
                try
                {
                    DateTime dt = new DateTime(2000 + m.Data[5], m.Data[4], m.Data[3], m.Data[0], m.Data[1], m.Data[2]);
                    cd.ObjectValue = dt;
                    cd.StringValue = dt.ToString("HH:mm:ss dd-MM-yyyy");
                }
                catch (ArgumentOutOfRangeException)
                {
                    cd.StringValue = Interpreter.GetTranslation("txtNA");
                }
                return cd;
            }
            return base.ProcessMessages(messages, unit);
        }
        #endregion

        #region data settings
        /// <summary>
        /// The reader's settings come from its Links enum (see LinkTable).
        /// </summary>
        protected override void loadDataSettings()
        {
            base.loadDataSettings();
            DataSettings.AddRange(LinkTable.Build(LinksType,
                new LinkTable.Rule("ENABLE", "DTYPE_BOOL_YESNO", "VTYPE_BOOL"),
                new LinkTable.Rule("USEGROUPASTIMECLOCK", "DTYPE_BOOL_YESNO", "VTYPE_BOOL"),
                new LinkTable.Rule("SUMMERTIME", "DTYPE_BOOL_YESNO", "VTYPE_BOOL"),
                new LinkTable.Rule("CFG_OUTTIMELOCK", "DTYPE_TIMESEC_3D0"),
                new LinkTable.Rule("CFG_OUTTIMEREL", "DTYPE_TIMESEC_3D0"),
                new LinkTable.Rule("CFG_OUTTIMEBUZZER", "DTYPE_TIMESEC_3D0"),
                new LinkTable.Rule("CFG_DRIVETIME", "DTYPE_TIMESEC_3D0")));
        }
        #endregion

        /// <summary>
        /// Creates the key slots and the time groups.
        /// </summary>
        protected Scankey() : base()
        {
            keys = new Key[MaxNoKeys];
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i] = new Key(i + 1);
            }
            groups = new Group[MaxNoGroups];
            for (int i = 0; i < groups.Length; i++)
            {
                groups[i] = new Group(i + 1);
            }
        }
    }
}
