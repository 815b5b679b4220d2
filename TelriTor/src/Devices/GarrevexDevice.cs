using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using log4net;
using TelriTor.Backup;
using TelriTor.Communication;
using TelriTor.Communication.Connections;
using TelriTor.Data;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Tools;
using TelriTor.Errors;
using TelriTor.Login;
using TelriTor.Tabpages;
using TelriTor.Tools.Types;
using TelriTor.Translation;

namespace TelriTor.Devices
{
    /// <summary>
    /// Base of every Garrevex device: its identity (number, serial, name, version), the table of
    /// its links (DataSettings) with the conversion of their values, the messages to and from it,
    /// its errors, backup hooks and IO. Devices are created by type id through the registry
    /// (AddType, RegisteredTypes, CreateDevice).
    /// </summary>
    public abstract class GarrevexDevice : IGarrevexErrorProvider, IBackupDevice, ICheckDevice, IAliveDevice
    {
        #region Static
        /// <summary>
        /// Destination number of a message to every device on a bus.
        /// </summary>
        public const int BROADCAST_ID = 0x3FF;

        /// <summary>
        /// Link of the version information (as BackupManager reads it): the reply holds the serial
        /// number (3 bytes) and the software version (2 bytes). enmLinkNumber.VERSIONINFO replies
        /// the same.
        /// </summary>
        public const int LINK_VERSIONINFO = 128;

        /// <summary>
        /// How long Request waits for the reply, in milliseconds.
        /// </summary>
        protected const int REQUEST_TIMEOUT = 2000;

        /// <summary>
        /// Logger of the devices.
        /// </summary>
        protected static ILog log = LogManager.GetLogger(typeof(GarrevexDevice));

        private static readonly List<Type> addedTypes = new List<Type>();

        /// <summary>
        /// How Equals compares devices: SEARCH_DEVICE while a bus is searched, FULL otherwise.
        /// </summary>
        public enum enmCompareType { SEARCH_DEVICE, FULL }

        /// <summary>
        /// Handler of the events that tell about a device.
        /// </summary>
        public delegate void EventGarrevexDeviceChangedDelegate(GarrevexDevice device);
        /// <summary>
        /// The device answering is another one; deviceType is the class of the device that answered
        /// when it is known, else null.
        /// </summary>
        public delegate void EventDifferentDeviceDelegate(GarrevexDevice device, Type deviceType);

        /// <summary>
        /// Kind of factory reset.
        /// </summary>
        public enum enmFactoryResetType { NORMAL, STANDARD }

        /// <summary>
        /// Steps of ChangeDeviceNrThread.
        /// </summary>
        public enum enmChangeDeviceNrState { IDLE, CONNECT, SEND, RECEIVE, DONE, ERROR }

        /// <summary>
        /// Handler of EventChangeDeviceNrEvent.
        /// </summary>
        public delegate void EventChangeDeviceNrDelegate(GarrevexDevice device, enmChangeDeviceNrState state);

        /// <summary>
        /// Outcome of a factory reset.
        /// </summary>
        public enum enmFactoryResetState { SUCCESS, ERROR, TIMEOUT }

        /// <summary>
        /// True to register the Garrevex device classes of this library.
        /// </summary>
        public static bool UseGarrevexDevices { get; set; }

        /// <summary>
        /// True to register the SNI.
        /// </summary>
        public static bool UseSnis { get; set; }

        /// <summary>
        /// How Equals compares devices.
        /// </summary>
        public static enmCompareType CompareType { get; set; } = enmCompareType.FULL;

        /// <summary>
        /// Registers another device class (e.g. a plug-in device).
        /// </summary>
        public static void AddType(Type type)
        {
            lock (addedTypes)
            {
                if (type != null && !addedTypes.Contains(type))
                    addedTypes.Add(type);
            }
        }

        /// <summary>
        /// The device classes known: those of this library (UseGarrevexDevices; the SNI with
        /// UseSnis), then the added ones.
        /// </summary>
        public static List<Type> RegisteredTypes
        {
            get
            {
                List<Type> types = new List<Type>();
                if (UseGarrevexDevices || UseSnis)
                {
                    foreach (Type t in typeof(GarrevexDevice).Assembly.GetTypes())
                    {
                        if (!t.IsSubclassOf(typeof(GarrevexDevice)))
                            continue;
                        bool isSni = t == typeof(Sni);
                        if ((isSni && UseSnis) || (!isSni && UseGarrevexDevices))
                            types.Add(t);
                    }
                }
                lock (addedTypes)
                {
                    foreach (Type t in addedTypes)
                        if (!types.Contains(t))
                            types.Add(t);
                }
                return types;
            }
        }

        /// <summary>
        /// A new device of the class with this type id; an UnknownDevice holding the id when no
        /// registered class has it.
        /// </summary>
        public static GarrevexDevice CreateDevice(int deviceId)
        {
            foreach (Type t in RegisteredTypes)
            {
                if (t.IsAbstract || t == typeof(UnknownDevice) || t == typeof(UnknownNetworkDevice))
                    continue;
                try
                {
                    PropertyInfo pi = t.GetProperty("DeviceID", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                    if (pi != null && pi.PropertyType == typeof(int))
                    {
                        if ((int)pi.GetValue(null, null) == deviceId)
                            return (GarrevexDevice)Activator.CreateInstance(t);
                    }
                    else
                    {
                        GarrevexDevice bd = (GarrevexDevice)Activator.CreateInstance(t);
                        if (bd.DeviceId == deviceId)
                            return bd;
                    }
                }
                catch (Exception ex)
                {
                    log.Error("[GarrevexDevice] CreateDevice " + t.Name, ex);
                }
            }
            UnknownDevice unknown = new UnknownDevice();
            unknown.deviceId = deviceId;
            return unknown;
        }

        /// <summary>
        /// A new device of the class with this type name (class name, GarrevexName, DeviceType or
        /// DeviceTypeName, case ignored); null when none has it.
        /// </summary>
        public static GarrevexDevice CreateDevice(string type)
        {
            if (string.IsNullOrEmpty(type))
                return null;
            type = type.Trim();
            foreach (Type t in RegisteredTypes)
            {
                if (t.IsAbstract)
                    continue;
                try
                {
                    if (string.Equals(t.Name, type, StringComparison.OrdinalIgnoreCase))
                        return (GarrevexDevice)Activator.CreateInstance(t);
                    PropertyInfo pi = t.GetProperty("GarrevexName", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                    if (pi != null && string.Equals(pi.GetValue(null, null) as string, type, StringComparison.OrdinalIgnoreCase))
                        return (GarrevexDevice)Activator.CreateInstance(t);
                    GarrevexDevice bd = (GarrevexDevice)Activator.CreateInstance(t);
                    if (string.Equals(bd.DeviceType, type, StringComparison.OrdinalIgnoreCase)
                        || string.Equals(bd.DeviceTypeName, type, StringComparison.OrdinalIgnoreCase))
                        return bd;
                }
                catch (Exception ex)
                {
                    log.Error("[GarrevexDevice] CreateDevice " + t.Name, ex);
                }
            }
            return null;
        }

        /// <summary>
        /// Orders devices by device number, then by type and serial number.
        /// </summary>
        public static int CompareByDevNr(GarrevexDevice x, GarrevexDevice y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            int result = x.DeviceNr.CompareTo(y.DeviceNr);
            if (result == 0)
                result = string.Compare(x.DeviceType, y.DeviceType, StringComparison.Ordinal);
            if (result == 0)
                result = x.SerialNr.CompareTo(y.SerialNr);
            return result;
        }

        /// <summary>
        /// Orders devices by device number only.
        /// </summary>
        public static int SortByDeviceNr(GarrevexDevice x, GarrevexDevice y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            return x.DeviceNr.CompareTo(y.DeviceNr);
        }

        /// <summary>
        /// True when bit (0 = lowest) of b is set.
        /// </summary>
        protected static bool isBitSet(byte b, int bit)
        {
            return (b & (1 << bit)) != 0;
        }
        #endregion

        #region Fields
        /// <summary>
        /// Type id of a device whose class does not fix it (UnknownDevice).
        /// </summary>
        protected int deviceId;
        /// <summary>
        /// Name of the device.
        /// </summary>
        protected string name = "";
        /// <summary>
        /// Software version of the device; v0.0? until it is known.
        /// </summary>
        protected SoftwareVersion softwareVersion = new SoftwareVersion();

        private int deviceNr;
        private int serialNr = -1;
        private bool alive;
        private ErrorHandler errorHandler;
        private List<DataSetting> dataSettings;
        private Input[] inputs;
        private Output[] outputs;
        private List<OpenInput> openInputs;
        private List<UnlockOutput> unlockOutputs;
        private List<int> errorLinks;
        private readonly Dictionary<int, byte[]> nameParts = new Dictionary<int, byte[]>();
        #endregion

        /// <summary>
        /// Loads the device's link table.
        /// </summary>
        protected GarrevexDevice()
        {
            Valid = true;
            dataSettings = new List<DataSetting>();
            loadDataSettings();
        }

        #region Events
        /// <summary>
        /// Raised when Alive changes.
        /// </summary>
        public event EventGarrevexDeviceChangedDelegate EventAliveChanged;
        /// <summary>
        /// Raised when the device answering is another one than this (other serial number).
        /// </summary>
        public event EventDifferentDeviceDelegate EventDifferentDevice;
        /// <summary>
        /// Raised when SerialNr changes.
        /// </summary>
        public event EventGarrevexDeviceChangedDelegate EventSerialNrChanged;
        /// <summary>
        /// Raised when a factory reset has been confirmed by the device.
        /// </summary>
        public event EventGarrevexDeviceChangedDelegate EventFactoryResetDone;
        /// <summary>
        /// Raised at each step of ChangeDeviceNrThread.
        /// </summary>
        public event EventChangeDeviceNrDelegate EventChangeDeviceNrEvent;
        #endregion

        #region Identity
        /// <summary>
        /// The connection the device is reached by.
        /// </summary>
        public Connection Connection { get; set; }

        /// <summary>
        /// Number of the device on its bus or network.
        /// </summary>
        public virtual int DeviceNr
        {
            get { return deviceNr; }
            set { deviceNr = value; }
        }

        /// <summary>
        /// Name of the device.
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value ?? ""; }
        }

        /// <summary>
        /// Serial number; -1 while unknown. Values above 3 bytes are refused.
        /// </summary>
        public int SerialNr
        {
            get { return serialNr; }
            set
            {
                if (value < -1 || value > 0xFFFFFF)
                    throw new ArgumentOutOfRangeException("SerialNr", value, ValidSerialNrRange);
                if (serialNr != value)
                {
                    serialNr = value;
                    EventSerialNrChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Type id of the device class.
        /// </summary>
        [XmlIgnore]
        public virtual int DeviceId
        {
            get { return deviceId; }
        }

        /// <summary>
        /// Type shown to the user.
        /// </summary>
        [XmlIgnore]
        public virtual string DeviceType
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Fixed type name (DEVICE_GARREVEX_…).
        /// </summary>
        [XmlIgnore]
        public virtual string DeviceTypeName
        {
            get { return GetType().Name.ToUpperInvariant(); }
        }

        /// <summary>
        /// Software version of the device.
        /// </summary>
        public SoftwareVersion SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value ?? new SoftwareVersion(); }
        }

        /// <summary>
        /// Picture of the device; none by default.
        /// </summary>
        [XmlIgnore]
        public virtual Image Image
        {
            get { return null; }
        }

        /// <summary>
        /// Text of the device numbers that may be set.
        /// </summary>
        [XmlIgnore]
        public virtual string ValidDeviceNrRange
        {
            get { return Interpreter.GetTranslation("txtDeviceNr") + " 1 - 1000"; }
        }

        /// <summary>
        /// Text of the serial numbers that may be set.
        /// </summary>
        [XmlIgnore]
        public virtual string ValidSerialNrRange
        {
            get { return Interpreter.GetTranslation("txtSerialNr") + " 1 - 16777215"; }
        }

        /// <summary>
        /// True when the device number can be written to the device.
        /// </summary>
        [XmlIgnore]
        public virtual bool CanChangeDeviceNr
        {
            get { return GetLinkId(LinkNameGetDeviceNr) > 0; }
        }

        /// <summary>
        /// Writes a new device number to the device; arg is the number, or an object[] holding
        /// it. Runs as a thread and reports through EventChangeDeviceNrEvent; on success DeviceNr
        /// is the new number.
        /// </summary>
        public void ChangeDeviceNrThread(object arg)
        {
            object value = arg is object[] && ((object[])arg).Length > 0 ? ((object[])arg)[0] : arg;
            try
            {
                int newNr = Convert.ToInt32(value);
                changeDeviceNrState(enmChangeDeviceNrState.CONNECT);
                DataSetting ds = GetDataSetting(LinkNameGetDeviceNr);
                if (ds == null || Connection == null)
                {
                    changeDeviceNrState(enmChangeDeviceNrState.ERROR);
                    return;
                }
                if (!Connection.Connected)
                    Connection.Connect();
                changeDeviceNrState(enmChangeDeviceNrState.SEND);
                GarrevexMessage write = new GarrevexMessage(this, GetWriteLink(ds.Link), ds.ConvertValueToDataArray(newNr));
                write.Write = true;
                GarrevexMessage reply = Request(write);
                changeDeviceNrState(enmChangeDeviceNrState.RECEIVE);
                if (reply == null)
                {
                    changeDeviceNrState(enmChangeDeviceNrState.ERROR);
                    return;
                }
                DeviceNr = newNr;
                changeDeviceNrState(enmChangeDeviceNrState.DONE);
            }
            catch (Exception ex)
            {
                log.Error("[GarrevexDevice] ChangeDeviceNr " + this, ex);
                changeDeviceNrState(enmChangeDeviceNrState.ERROR);
            }
        }

        private void changeDeviceNrState(enmChangeDeviceNrState state)
        {
            EventChangeDeviceNrEvent?.Invoke(this, state);
        }

        /// <summary>
        /// The same device: of the same class and, while a bus is searched (CompareType
        /// SEARCH_DEVICE), with the same serial number, whatever its number now; otherwise (FULL, or
        /// a serial number not known yet) also with the same device number on the same connection.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
                return true;
            GarrevexDevice other = obj as GarrevexDevice;
            if (other == null || other.GetType() != GetType() || other.SerialNr != SerialNr)
                return false;
            if (CompareType == enmCompareType.SEARCH_DEVICE && SerialNr != -1)
                return true;
            return other.DeviceNr == DeviceNr && other.Connection == Connection;
        }

        /// <summary>
        /// Hash of the class: the fields Equals compares may change while a device is in a list.
        /// </summary>
        public override int GetHashCode()
        {
            return GetType().GetHashCode();
        }

        /// <summary>
        /// Takes over what the other device (e.g. from old settings) knows: connection, number,
        /// name, serial number and version where this one has none.
        /// </summary>
        public virtual void Merge(GarrevexDevice other)
        {
            if (other == null)
                return;
            if (Connection == null)
                Connection = other.Connection;
            if (DeviceNr == 0)
                DeviceNr = other.DeviceNr;
            if (string.IsNullOrEmpty(Name))
                Name = other.Name;
            if (SerialNr == -1)
                SerialNr = other.SerialNr;
            if (SoftwareVersion.ToString() == new SoftwareVersion().ToString())
                SoftwareVersion = other.SoftwareVersion;
        }
        #endregion

        #region Link names
        /// <summary>
        /// Name of the device number link.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameGetDeviceNr { get { return ""; } }
        /// <summary>
        /// Name of the serial number link.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameGetSerialNr { get { return ""; } }
        /// <summary>
        /// Name of the (first part of the) name link.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameGetName { get { return ""; } }
        /// <summary>
        /// Name of the CAN bus speed link.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameCanBusSpeed { get { return ""; } }
        /// <summary>
        /// Name of the debug level link.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameDebugLevel { get { return ""; } }
        /// <summary>
        /// Name of the link that reads the device's clock.
        /// </summary>
        [XmlIgnore]
        public virtual string LinkNameGetTime { get { return ""; } }
        #endregion

        #region Communication
        /// <summary>
        /// Number the messages to the device are addressed to.
        /// </summary>
        [XmlIgnore]
        public virtual int CommunicatingDevNr
        {
            get { return DeviceNr; }
        }

        /// <summary>
        /// True when a message from this number comes from this device.
        /// </summary>
        public virtual bool CheckDeviceNr(int deviceNr)
        {
            return deviceNr == CommunicatingDevNr;
        }

        /// <summary>
        /// The device number to show for a number received from the device.
        /// </summary>
        public virtual int ConvertReceivedDeviceNr(int device_nr)
        {
            return device_nr;
        }

        /// <summary>
        /// When the last message came from the device.
        /// </summary>
        [XmlIgnore]
        public DateTime LastReceived { get; set; }

        /// <summary>
        /// When the last message went to the device.
        /// </summary>
        [XmlIgnore]
        public DateTime LastSend { get; set; }

        /// <summary>
        /// When the alive messages were last sent.
        /// </summary>
        [XmlIgnore]
        public DateTime LastAliveSend { get; set; }

        /// <summary>
        /// False while the device's messages are to be ignored.
        /// </summary>
        [XmlIgnore]
        public bool Valid { get; set; }

        /// <summary>
        /// True while the device answers; a change raises EventAliveChanged.
        /// </summary>
        [XmlIgnore]
        public bool Alive
        {
            get { return alive; }
            set
            {
                if (alive != value)
                {
                    alive = value;
                    EventAliveChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// Messages that keep the device alive: a request of its version information.
        /// </summary>
        [XmlIgnore]
        public virtual List<GarrevexMessage> AliveMessages
        {
            get { return new List<GarrevexMessage> { new GarrevexMessage(this, LINK_VERSIONINFO) }; }
        }

        /// <summary>
        /// True once the name has been read from the device.
        /// </summary>
        [XmlIgnore]
        public bool NameReceived { get; protected set; }

        /// <summary>
        /// True once the software version has been read from the device.
        /// </summary>
        [XmlIgnore]
        public bool SoftwareVersionReceived { get; protected set; }

        /// <summary>
        /// True when the device answers a write with the value written.
        /// </summary>
        [XmlIgnore]
        public virtual bool RepliesWrite
        {
            get { return true; }
        }

        /// <summary>
        /// Asks the device for its name (the reply is taken by ProcessMessage).
        /// </summary>
        public void GetName()
        {
            List<int> links = GetLinkIds(LinkNameGetName);
            foreach (int link in links)
                NetworkInterface.Send(new GarrevexMessage(this, link), false);
        }

        /// <summary>
        /// Asks the device for its software version (the reply is taken by ProcessMessage).
        /// </summary>
        public void GetSoftwareVersion()
        {
            NetworkInterface.Send(new GarrevexMessage(this, LINK_VERSIONINFO), false);
        }

        /// <summary>
        /// Takes a message from the device: the version information, the state of the outputs,
        /// the errors, the serial number and the name are kept, and the value is decoded through
        /// ProcessMessages. Returns null when the value cannot be decoded.
        /// </summary>
        public virtual ControlData ProcessMessage(GarrevexMessage message)
        {
            // the pages hand this device every message received; another device's is not its own
            if (message == null || !checkMessagesDevices(new List<GarrevexMessage> { message }))
                return null;
            int link = message.Link & 0x7FFF;
            byte[] data = message.Data;
            if (link == LINK_VERSIONINFO || link == (int)enmLinkNumber.VERSIONINFO)
            {
                if (data == null || data.Length < 2)
                    return null;
                if (data.Length >= 5)
                {
                    int serial = data[0] | (data[1] << 8) | (data[2] << 16);
                    if (serialNr != -1 && serialNr != serial)
                        EventDifferentDevice?.Invoke(this, null);
                    SerialNr = serial;
                    SoftwareVersion = new SoftwareVersion(data[3], data[4]);
                }
                else
                {
                    SoftwareVersion = new SoftwareVersion(data[0], data[1]);
                }
                SoftwareVersionReceived = true;
                return new ControlData(data, SoftwareVersion.ToString());
            }

            if (data != null)
            {
                foreach (Output output in Outputs)
                    if (output.StatusLink == link)
                        output.ProcessData(data);
                processErrors(link, data);
            }

            if (data != null && data.Length > 0)
                processIdentity(link, data);

            try
            {
                return ProcessMessages(new List<GarrevexMessage> { message }, false);
            }
            catch (Exception ex)
            {
                log.Debug("[GarrevexDevice] ProcessMessage " + link, ex);
                return null;
            }
        }

        /// <summary>
        /// Keeps the serial number and the name when the link is one of theirs; the name once
        /// every part of it has arrived.
        /// </summary>
        private void processIdentity(int link, byte[] data)
        {
            string linkName = GetLinkName(link);
            if (!string.IsNullOrEmpty(linkName) && linkName == LinkNameGetSerialNr)
            {
                int serial = data[0] | (data.Length > 1 ? data[1] << 8 : 0) | (data.Length > 2 ? data[2] << 16 : 0);
                if (serialNr != -1 && serialNr != serial)
                    EventDifferentDevice?.Invoke(this, null);
                SerialNr = serial;
            }
            List<int> nameLinks = GetLinkIds(LinkNameGetName);
            if (!nameLinks.Contains(link))
                return;
            lock (nameParts)
            {
                nameParts[link] = data;
                if (!nameLinks.All(nameParts.ContainsKey))
                    return;
                List<byte> all = new List<byte>();
                foreach (int l in nameLinks)
                    all.AddRange(nameParts[l]);
                string text = new DataSetting("DTYPE_NAME", "VTYPE_UNKNOWN").ConvertDataArrayToString(all.ToArray());
                Name = text == null ? "" : text.Trim();
                NameReceived = true;
                nameParts.Clear();
            }
        }

        /// <summary>
        /// Handler of the replies to messages sent through NetworkInterface.
        /// </summary>
        public void ProccessReply(GarrevexMessage reply)
        {
            if (reply != null && reply.Device == null)
            {
                reply.Device = this;
                ProcessMessage(reply);
            }
        }

        /// <summary>
        /// Decodes the replies of one value (one message per link part) with the link's data
        /// setting: RawValue the bytes, Value the number, StringValue the option or the text (with
        /// the unit when unit is true). Null when the messages are not from this device, the link
        /// is not known or there are no bytes.
        /// </summary>
        public virtual ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            if (messages == null || messages.Count == 0 || !checkMessagesDevices(messages))
                return null;
            DataSetting ds = GetDataSetting(messages[0].Link & 0x7FFF);
            if (ds == null)
                return null;
            if (messages.All(m => m.Data == null))
                return null;
            List<byte> bytes = new List<byte>();
            foreach (GarrevexMessage m in messages)
                if (m.Data != null)
                    bytes.AddRange(m.Data);
            byte[] raw = bytes.ToArray();

            ControlData cd = new ControlData(raw);
            cd.DataSettings = ds;
            cd.Value = ds.ConvertDataArrayToValue(raw);
            cd.BoolValue = cd.Value != 0;
            cd.DoubleValue = cd.Value;
            cd.ObjectValue = raw;
            string[] options = GetOptions(ds);
            cd.Options = options;
            string text;
            if (options != null && options.Length > 0 && !ds.IsString)
            {
                text = cd.Value >= 0 && cd.Value < options.Length ? options[cd.Value] : cd.Value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                text = ds.ConvertDataArrayToString(raw);
                if (text != null && unit)
                {
                    string u = GetUnit(ds);
                    if (!string.IsNullOrEmpty(u))
                        text += " " + u;
                }
            }
            cd.StringValue = text ?? "";
            return cd;
        }

        /// <summary>
        /// True when every message is there and comes from this device.
        /// </summary>
        protected bool checkMessagesDevices(List<GarrevexMessage> messages)
        {
            if (messages == null || messages.Count == 0)
                return false;
            foreach (GarrevexMessage m in messages)
            {
                if (m == null)
                    return false;
                if (m.Device != null && m.Device != this && !CheckDeviceNr(m.SourceNr))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the message and waits for its reply. Returns the reply, or null when none came
        /// within the timeout.
        /// </summary>
        public GarrevexMessage Request(GarrevexMessage message)
        {
            if (message == null)
                return null;
            if (message.Device == null)
                message.Device = this;
            int link = message.Link & 0x7FFF;
            object sync = new object();
            GarrevexMessage reply = null;

            GarrevexMessage.EventGarrevexMessageDelegate take = delegate(GarrevexMessage m)
            {
                if (m == null || m == message || (m.Link & 0x7FFF) != link)
                    return;
                if (!m.Reply && (m.Link & 0x8000) == 0)
                    return;
                if (m.Device != this && m.SourceNr != CommunicatingDevNr)
                    return;
                lock (sync)
                {
                    if (reply == null)
                    {
                        reply = m;
                        Monitor.PulseAll(sync);
                    }
                }
            };
            NetworkInterface.EventMessageDelegate received = delegate(GarrevexMessage m) { take(m); };
            // also straight from the connection, which NetworkInterface may not have registered
            // (the device overview's interface units)
            Connection connection = Connection;
            Connection.EventMessageDelegate receivedOn = delegate(Connection c, GarrevexMessage m) { take(m); };

            message.EventReplyReceived += take;
            NetworkInterface.EventMessageReceived += received;
            if (connection != null)
                connection.EventMessageReceived += receivedOn;
            try
            {
                lock (sync)
                {
                    NetworkInterface.Send(message, true);
                    if (reply == null)
                        Monitor.Wait(sync, REQUEST_TIMEOUT);
                }
            }
            finally
            {
                message.EventReplyReceived -= take;
                NetworkInterface.EventMessageReceived -= received;
                if (connection != null)
                    connection.EventMessageReceived -= receivedOn;
            }
            if (reply == null)
                NetworkInterface.RemoveTxMessage(message);
            else
                RetryManager.Remove(message);
            return reply;
        }

        /// <summary>
        /// Reads the link and waits for its reply; null on timeout.
        /// </summary>
        public GarrevexMessage Request(Enum link)
        {
            return Request(new GarrevexMessage(this, link));
        }

        /// <summary>
        /// Reads the link and waits for its reply; null on timeout.
        /// </summary>
        public GarrevexMessage Request(int link)
        {
            return Request(new GarrevexMessage(this, link));
        }

        /// <summary>
        /// Reads the link with this name and waits for its reply; null on timeout or when the
        /// name is not known.
        /// </summary>
        public GarrevexMessage Request(string linkName)
        {
            int link = GetLinkId(linkName);
            if (link < 0)
                return null;
            return Request(new GarrevexMessage(this, link));
        }

        /// <summary>
        /// Messages that still have to be sent to learn the device: its serial number, name and
        /// version while they are unknown. Empty when all are known.
        /// </summary>
        public virtual List<GarrevexMessage> GetCheckMessages()
        {
            List<GarrevexMessage> messages = new List<GarrevexMessage>();
            if (SerialNr == -1)
            {
                int link = GetLinkId(LinkNameGetSerialNr);
                messages.Add(new GarrevexMessage(this, link > 0 ? link : LINK_VERSIONINFO));
            }
            if (!SoftwareVersionReceived && SerialNr != -1)
                messages.Add(new GarrevexMessage(this, LINK_VERSIONINFO));
            if (!NameReceived)
                foreach (int link in GetLinkIds(LinkNameGetName))
                    messages.Add(new GarrevexMessage(this, link));
            return messages;
        }

        /// <summary>
        /// Called by the program's timer; devices do their periodic work here.
        /// </summary>
        public virtual void TimerTick()
        {
        }
        #endregion

        #region Link table and conversion
        /// <summary>
        /// The links of this device instance.
        /// </summary>
        protected List<DataSetting> DataSettings
        {
            get { return dataSettings; }
        }

        /// <summary>
        /// Fills the link table; called once when the device is made.
        /// </summary>
        protected virtual void loadDataSettings()
        {
        }

        /// <summary>
        /// A copy of the setting, so callers may change Max or Options.
        /// </summary>
        protected DataSetting getDataSetting(DataSetting dataSetting)
        {
            return dataSetting == null ? null : dataSetting.Clone();
        }

        /// <summary>
        /// The setting of the link number; null when it is not known.
        /// </summary>
        public virtual DataSetting GetDataSetting(int linkNr)
        {
            foreach (DataSetting ds in DataSettings)
                if (ds.Link == linkNr)
                    return getDataSetting(ds);
            return null;
        }

        /// <summary>
        /// The setting of the link name; null when it is not known.
        /// </summary>
        public virtual DataSetting GetDataSetting(string linkName)
        {
            if (string.IsNullOrEmpty(linkName))
                return null;
            foreach (DataSetting ds in DataSettings)
                if (ds.LinkName == linkName)
                    return getDataSetting(ds);
            return null;
        }

        /// <summary>
        /// Number of the link with this name (from the link table, else from the device's Links
        /// enum); -1 when not known.
        /// </summary>
        public int GetLinkId(string linkName)
        {
            if (string.IsNullOrEmpty(linkName))
                return -1;
            DataSetting ds = GetDataSetting(linkName);
            if (ds != null)
                return ds.Link;
            Type links = getLinksEnum();
            if (links != null && Enum.IsDefined(links, linkName))
                return Convert.ToInt32(Enum.Parse(links, linkName));
            return -1;
        }

        /// <summary>
        /// The link numbers of a tag: for a name ending in ___00 every part ___00, ___01, … in
        /// order; otherwise the one link. Empty when the name is not known.
        /// </summary>
        public List<int> GetLinkIds(string tag)
        {
            List<int> links = new List<int>();
            if (string.IsNullOrEmpty(tag))
                return links;
            tag = tag.Trim();
            if (tag.EndsWith("___00"))
            {
                string prefix = tag.Substring(0, tag.Length - 2);
                for (int i = 0; i < 100; i++)
                {
                    int id = GetLinkId(prefix + i.ToString("00"));
                    if (id < 0)
                        break;
                    links.Add(id);
                }
            }
            else
            {
                int id = GetLinkId(tag);
                if (id >= 0)
                    links.Add(id);
            }
            return links;
        }

        /// <summary>
        /// Name of the link number (from the link table, else from the device's Links enum); null
        /// when not known.
        /// </summary>
        public string GetLinkName(int link)
        {
            DataSetting ds = GetDataSetting(link);
            if (ds != null && !string.IsNullOrEmpty(ds.LinkName))
                return ds.LinkName;
            Type links = getLinksEnum();
            if (links != null)
            {
                object value = Enum.ToObject(links, link);
                if (Enum.IsDefined(links, value))
                    return Enum.GetName(links, value);
            }
            return null;
        }

        /// <summary>
        /// The nested enum Links of the device class or one of its bases; null when none.
        /// </summary>
        private Type getLinksEnum()
        {
            for (Type t = GetType(); t != null && t != typeof(object); t = t.BaseType)
            {
                Type links = t.GetNestedType("Links", BindingFlags.Public | BindingFlags.NonPublic);
                if (links != null && links.IsEnum)
                    return links;
            }
            return null;
        }

        /// <summary>
        /// Link to read the value of the link from.
        /// </summary>
        public int GetReadLink(int link)
        {
            return link;
        }

        /// <summary>
        /// Link to write the value of the link to.
        /// </summary>
        public int GetWriteLink(int link)
        {
            return link;
        }

        /// <summary>
        /// Access of the user level to the link.
        /// </summary>
        public virtual enmLinkAccess GetAccess(int link, enmLoginLevel level)
        {
            return enmLinkAccess.READ_WRITE;
        }

        /// <summary>
        /// Texts of the values of the setting; null when the value is shown as a number.
        /// </summary>
        public virtual string[] GetOptions(DataSetting ds)
        {
            if (ds == null)
                return null;
            switch (ds.DataType)
            {
                case "DTYPE_BOOL_YESNO":
                    return new string[] { Interpreter.GetTranslation("txtNo"), Interpreter.GetTranslation("txtYes") };
                case "DTYPE_BOOL_ONOFF":
                    return new string[] { Interpreter.GetTranslation("txtOff"), Interpreter.GetTranslation("txtOn") };
                case "DTYPE_BOOL_NONC":
                    return new string[] { Interpreter.GetTranslation("txtNO"), Interpreter.GetTranslation("txtNC") };
                case "DTYPE_BOOL_MINSEC":
                    return new string[] { Interpreter.GetTranslation("txtSeconds"), Interpreter.GetTranslation("txtMinutes") };
                case "DTYPE_CANSPEED":
                case "DTYPE_CANSPDSHORT":
                case "DTYPE_CANSPDLONG":
                    return new string[] { "10 kbit/s", "20 kbit/s", "50 kbit/s", "100 kbit/s", "125 kbit/s", "250 kbit/s", "500 kbit/s", "800 kbit/s", "1000 kbit/s" };
                case "DTYPE_UARTBAUDRATE":
                    return new string[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
                case "DTYPE_LS2_DNLINK":
                    {
                        List<string> options = new List<string> { Interpreter.GetTranslation("txtNone") };
                        for (int i = 1; i <= 6; i++)
                            options.Add(Interpreter.GetTranslation("txtInput") + " " + i);
                        return options.ToArray();
                    }
                // the intercoms' functions: Multicom4.enmLock2Function and Multicom.enmBlockFunction
                case "DTYPE_MC2_LOCK2FUNC":
                    return new string[] { Interpreter.GetTranslation("txtClaxon"), Interpreter.GetTranslation("txtBlockOut"), Interpreter.GetTranslation("txtLock 2"), Interpreter.GetTranslation("txtDriver") };
                case "DTYPE_MC2_BLOUTFUNC":
                    return new string[] { Interpreter.GetTranslation("txtBlockOut"), Interpreter.GetTranslation("txtOpen 2") };
                // values the code gives only as a range (Multicom2.Links: open function 0-1, extension I/O 0-5)
                case "DTYPE_MC2_OPENFUNC":
                    return Enumerable.Range(0, 2).Select(i => i.ToString()).ToArray();
                case "DTYPE_MC2_EXTIO":
                    return Enumerable.Range(0, 6).Select(i => i.ToString()).ToArray();
            }
            return null;
        }

        /// <summary>
        /// Texts of the values of the link; null when the value is shown as a number.
        /// </summary>
        public string[] GetOptions(int link)
        {
            return GetOptions(GetDataSetting(link));
        }

        /// <summary>
        /// Position of the text in the options of the setting; -1 when it is none of them.
        /// </summary>
        protected int GetComboIndex(DataSetting ds, string value)
        {
            string[] options = GetOptions(ds);
            if (options == null || value == null)
                return -1;
            for (int i = 0; i < options.Length; i++)
                if (options[i].Trim() == value.Trim())
                    return i;
            return -1;
        }

        /// <summary>
        /// Unit shown with the value of the setting; "" when none.
        /// </summary>
        public virtual string GetUnit(DataSetting ds)
        {
            if (ds == null || ds.DataType == null)
                return "";
            DataType dt = DataType.Get(ds.DataType);
            if (dt != null && !string.IsNullOrEmpty(dt.Unit))
                return dt.Unit;
            if (ds.DataType.Contains("TIMESEC"))
                return "s";
            if (ds.DataType.Contains("TIMEMIN"))
                return "min";
            if (ds.DataType.Contains("TIMEMS"))
                return "ms";
            return "";
        }

        /// <summary>
        /// True when the value of the setting is text.
        /// </summary>
        public bool IsString(DataSetting ds)
        {
            return ds != null && ds.IsString;
        }

        /// <summary>
        /// Text of the values the setting takes.
        /// </summary>
        public string GetValidRange(DataSetting ds)
        {
            if (ds == null)
                return "";
            string[] options = ds.Options ?? GetOptions(ds);
            if (options != null && options.Length > 0)
                return string.Join(", ", options);
            if (ds.DataType == "DTYPE_IP")
                return "0.0.0.0 - 255.255.255.255";
            if (ds.IsString)
                return "max. " + ds.DataBytes;
            long min, max;
            getRange(ds, out min, out max);
            return min + " - " + max;
        }

        /// <summary>
        /// The setting's Min..Max; without one (both 0), what its data bytes hold (VTYPE_SI
        /// signed), e.g. 0 - 255 for one byte. Still 0..0 when the size is not fixed.
        /// </summary>
        private static void getRange(DataSetting ds, out long min, out long max)
        {
            min = ds.Min;
            max = ds.Max;
            int bytes = ds.DataBytes;
            if (max <= min && min == 0 && bytes > 0 && bytes < 8)
            {
                max = (1L << (8 * bytes)) - 1;
                if (ds.VariableType == "VTYPE_SI")
                {
                    min = -(max + 1) / 2;
                    max = max / 2;
                }
            }
        }

        /// <summary>
        /// True when the text is a value of the setting: one of its options, or text/IP/MAC/hex
        /// that converts, or a number within Min..Max (without them: that its data bytes hold).
        /// </summary>
        public virtual bool Validate(DataSetting ds, string strValue)
        {
            if (ds == null || strValue == null)
                return false;
            string[] options = ds.Options ?? GetOptions(ds);
            if (options != null && GetComboIndexOf(options, strValue) >= 0)
                return true;
            if (ds.IsString)
                return true;
            bool b;
            if (bool.TryParse(strValue.Trim(), out b))
                return true;
            switch (ds.DataType)
            {
                case "DTYPE_IP":
                case "DTYPE_MAC":
                    return ds.ConvertStringToDataArray(strValue) != null;
                case "DTYPE_HEXVALUE":
                    {
                        byte[] data = ds.ConvertStringToDataArray(strValue);
                        if (data == null)
                            return false;
                        long v = ds.ConvertDataArrayToValue(data);
                        return v >= ds.Min && (ds.Max <= ds.Min || v <= ds.Max);
                    }
            }
            long value;
            if (!long.TryParse(strValue.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                return false;
            long min, max;
            getRange(ds, out min, out max);
            if (max <= min && min == 0)
                return true;
            return value >= min && value <= max;
        }

        private static int GetComboIndexOf(string[] options, string value)
        {
            for (int i = 0; i < options.Length; i++)
                if (options[i] != null && options[i].Trim() == value.Trim())
                    return i;
            return -1;
        }

        /// <summary>
        /// The text as the bytes to write: an option as its position, a bool as 1/0, else as the
        /// data type converts it. Null when the text does not convert.
        /// </summary>
        public virtual byte[] ConvertStringToByteArr(DataSetting ds, string strValue)
        {
            if (ds == null || strValue == null)
                return null;
            string[] options = ds.Options ?? GetOptions(ds);
            if (options != null && !ds.IsString)
            {
                int index = GetComboIndexOf(options, strValue);
                if (index >= 0)
                    return ds.ConvertValueToDataArray(index);
            }
            bool b;
            if (!ds.IsString && bool.TryParse(strValue.Trim(), out b))
                return ds.ConvertValueToDataArray(b ? 1 : 0);
            return ds.ConvertStringToDataArray(strValue);
        }
        #endregion

        #region UI
        /// <summary>
        /// The tab pages of the device; the base gives the pages every device shows after its
        /// own (the device information).
        /// </summary>
        public virtual List<TabDefinition.TabDef> GetTabPages()
        {
            return new List<TabDefinition.TabDef>
            {
                new TabDefinition.TabDef(100, typeof(TelriTor.Tabpages.Standard.tabPageDeviceInfo), enmLoginLevel.LEVEL1),
            };
        }
        #endregion

        #region Reset
        /// <summary>
        /// Resets the device's settings to the factory values.
        /// </summary>
        public virtual void ResetToFactory(enmFactoryResetType resetType)
        {
        }

        /// <summary>
        /// Restarts the device by writing its reboot link (…ACT_REBOOT) on its connection, which is
        /// opened when needed; false when it has none or the message cannot be sent.
        /// </summary>
        public virtual bool ResetDevice()
        {
            bool sent = false;
            if (Connection != null && !Connection.Connected)
                Connection.Connect();
            foreach (int link in findLinks(n => n.EndsWith("ACT_REBOOT")))
                sent |= Connection != null && Connection.SendMessage(new GarrevexMessage(this, link) { Write = true });
            return sent;
        }

        /// <summary>
        /// Raises EventFactoryResetDone.
        /// </summary>
        protected void OnFactoryResetDone()
        {
            EventFactoryResetDone?.Invoke(this);
        }

        /// <summary>
        /// Reports the outcome of a factory reset; success raises EventFactoryResetDone.
        /// </summary>
        protected void ResetToFactoryResult(enmFactoryResetState state)
        {
            log.Info("[GarrevexDevice] Factory reset " + this + ": " + state);
            if (state == enmFactoryResetState.SUCCESS)
                OnFactoryResetDone();
        }
        #endregion

        #region Errors
        /// <summary>
        /// The errors of the device and which are active.
        /// </summary>
        [XmlIgnore]
        public ErrorHandler ErrorHandler
        {
            get
            {
                if (errorHandler == null)
                    errorHandler = new ErrorHandler(this);
                return errorHandler;
            }
        }

        /// <summary>
        /// Number of active errors.
        /// </summary>
        [XmlIgnore]
        public int ErrorCount
        {
            get { return ErrorHandler.ErrorCount; }
        }

        /// <summary>
        /// Every error the device can report; none by default.
        /// </summary>
        public virtual List<Error> GetErrors()
        {
            return new List<Error>();
        }

        /// <summary>
        /// Links that read the errors (…DEVICEERRORSn, …GETERRORS), in order.
        /// </summary>
        public List<int> GetErrorLinks()
        {
            if (errorLinks == null)
                errorLinks = findLinks(n => n.Contains("DEVICEERRORS") || n.EndsWith("ACT_GETERRORS"));
            return new List<int>(errorLinks);
        }

        /// <summary>
        /// Links that clear the errors (…CLEARERRORS).
        /// </summary>
        public List<int> GetResetErrorLinks()
        {
            return findLinks(n => n.EndsWith("CLEARERRORS"));
        }

        /// <summary>
        /// Clears the errors on the device.
        /// </summary>
        public virtual void ResetErrors()
        {
            foreach (int link in GetResetErrorLinks())
                NetworkInterface.Send(new GarrevexMessage(this, link));
        }

        private List<int> findLinks(Func<string, bool> match)
        {
            SortedSet<int> links = new SortedSet<int>();
            foreach (DataSetting ds in DataSettings)
                if (ds.LinkName != null && match(ds.LinkName))
                    links.Add(ds.Link);
            Type linksEnum = getLinksEnum();
            if (linksEnum != null)
                foreach (string n in Enum.GetNames(linksEnum))
                    if (match(n))
                        links.Add(Convert.ToInt32(Enum.Parse(linksEnum, n)));
            return links.ToList();
        }

        /// <summary>
        /// An error link's reply: each bit is one error, numbered on from the bits of the error
        /// links before it. A set bit the device lists no error for becomes one, named after the
        /// device's DeviceErrors enum (else "Error &lt;type&gt; Nr &lt;n&gt;").
        /// </summary>
        private void processErrors(int link, byte[] data)
        {
            int index = GetErrorLinks().IndexOf(link);
            if (index < 0)
                return;
            int offset = index * data.Length * 8;
            Type names = GetType().GetNestedType("DeviceErrors");
            for (int bit = 0; bit < data.Length * 8; bit++)
                if (isBitSet(data[bit / 8], bit % 8) && !ErrorHandler.ErrorExists(offset + bit))
                    ErrorHandler.AllErrors.Add(new Error(offset + bit, "", this) { ShortName = names == null ? null : Enum.GetName(names, offset + bit) });
            foreach (Error error in ErrorHandler.AllErrors)
            {
                int bit = error.Nr - offset;
                if (bit < 0 || bit >= data.Length * 8)
                    continue;
                if (isBitSet(data[bit / 8], bit % 8))
                    ErrorHandler.Add(error.Nr);
                else
                    ErrorHandler.Remove(error.Nr);
            }
        }
        #endregion

        #region Backup
        /// <summary>
        /// The links to back up per software version; null when the device has none here.
        /// </summary>
        [XmlIgnore]
        public virtual BackupInfo BackupInfo
        {
            get { return null; }
        }

        /// <summary>
        /// Progress of the extra backup items.
        /// </summary>
        [XmlIgnore]
        public virtual int BackupExtraProgress { get { return 0; } }

        /// <summary>
        /// Number of steps of the extra backup items; 0 when there are none.
        /// </summary>
        [XmlIgnore]
        public virtual int BackupExtraMaxProgress { get { return 0; } }

        /// <summary>
        /// What the extra backup items are.
        /// </summary>
        [XmlIgnore]
        public virtual string BackupExtraItemsDescription { get { return ""; } }

        /// <summary>
        /// Progress of the extra restore items.
        /// </summary>
        [XmlIgnore]
        public virtual int RestoreExtraProgress { get { return 0; } }

        /// <summary>
        /// Number of steps of the extra restore items; 0 when there are none.
        /// </summary>
        [XmlIgnore]
        public virtual int RestoreExtraMaxProgress { get { return 0; } }

        /// <summary>
        /// Starts collecting the extra backup items.
        /// </summary>
        public virtual void BackupExtraItemsStart()
        {
        }

        /// <summary>
        /// The collected extra items once done; null while collecting.
        /// </summary>
        public virtual BackupExtraItem BackupGetExtraItems()
        {
            return null;
        }

        /// <summary>
        /// A message to show about the backup; null when none.
        /// </summary>
        public virtual BackupNotification BackupExtraNotification()
        {
            return null;
        }

        /// <summary>
        /// Starts writing the extra items back; false when it cannot.
        /// </summary>
        public virtual bool RestoreExtraItemsStart(BackupExtraItem extraItems)
        {
            return true;
        }

        /// <summary>
        /// Stops writing the extra items back.
        /// </summary>
        public virtual void RestoreExtraItemsStop()
        {
        }

        /// <summary>
        /// A message to show about the restore; null when none.
        /// </summary>
        public virtual BackupNotification RestoreExtraNotification()
        {
            return null;
        }

        /// <summary>
        /// True once the extra items are written back.
        /// </summary>
        public virtual bool RestoreExtraItemsDone()
        {
            return true;
        }

        /// <summary>
        /// False when the link must not be written back.
        /// </summary>
        public virtual bool RestoreAllowed(ushort link)
        {
            return true;
        }

        /// <summary>
        /// Takes a message while the extra items are collected; true when it was used.
        /// </summary>
        public virtual bool ProcessBackupMessage(GarrevexMessage message)
        {
            return false;
        }

        /// <summary>
        /// Takes a message while the extra items are written back; true when it was used.
        /// </summary>
        public virtual bool ProcessRestoreMessage(GarrevexMessage message)
        {
            return false;
        }
        #endregion

        #region IO
        /// <summary>
        /// The outputs of the device type; none by default.
        /// </summary>
        protected virtual Output[] getStdOutputs()
        {
            return new Output[0];
        }

        /// <summary>
        /// The inputs of the device type; none by default.
        /// </summary>
        protected virtual Input[] getStdInputs()
        {
            return new Input[0];
        }

        /// <summary>
        /// The inputs of the device.
        /// </summary>
        [XmlIgnore]
        public Input[] Inputs
        {
            get
            {
                if (inputs == null)
                    inputs = getStdInputs() ?? new Input[0];
                return inputs;
            }
        }

        /// <summary>
        /// The outputs of the device.
        /// </summary>
        [XmlIgnore]
        public Output[] Outputs
        {
            get
            {
                if (outputs == null)
                    outputs = getStdOutputs() ?? new Output[0];
                return outputs;
            }
        }

        /// <summary>
        /// The inputs that open (unlock) something.
        /// </summary>
        [XmlIgnore]
        public List<OpenInput> OpenInputs
        {
            get
            {
                if (openInputs == null)
                    openInputs = Inputs.OfType<OpenInput>().ToList();
                return openInputs;
            }
        }

        /// <summary>
        /// The outputs driven when unlocking.
        /// </summary>
        [XmlIgnore]
        public List<UnlockOutput> UnlockOutputs
        {
            get
            {
                if (unlockOutputs == null)
                    unlockOutputs = Outputs.OfType<UnlockOutput>().ToList();
                return unlockOutputs;
            }
        }
        #endregion

        public override string ToString()
        {
            return DeviceType + " " + DeviceNr + (string.IsNullOrEmpty(Name) ? "" : " (" + Name + ")");
        }
    }
}
