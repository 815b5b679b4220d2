using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Xml.Serialization;
using TelriTor.Backup;
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Devices.Functions;
using TelriTor.Devices.Tools.NetworkTest;
using TelriTor.Tabpages.Sni;
using TelriTor.Tabpages.Standard;
using static TelriTor.Tabpages.TabDefinition;
using Code = TelriTor.Devices.Functions.License.Code;

namespace TelriTor.Devices
{
    /// <summary>
    /// Identity, network address, licence codes and pages of the SNI; its XPort carries the
    /// network side (Sni.cs), its register map is in Sni.DataSettings.cs and Sni.LinksAndTypes.cs.
    /// </summary>
    public partial class Sni : GarrevexDevice, ILicenseCodesDevice, INetworkDevice, IDeviceContainer
    {
        #region fields
        private Xport xport;
        private string ipAddress = "";
        private string macAddress;
        private List<DataSettingTable> dataSettingsTables;
        private BackupInfo backupInfo;
        private Thread getNetworkThread;

        private enmBackupState backupState = enmBackupState.START;
        private enmBackupState oldState = enmBackupState.START;
        private int backupRetryCount;
        private Stopwatch swBackupState = new Stopwatch();
        private SniBackupExtraItem sniBackupExtraItem;

        private enmRestoreState restoreState = enmRestoreState.DONE;
        private enmRestoreState oldRestore = enmRestoreState.DONE;
        private int restoreRetryCount;
        private Stopwatch swRestoreState = new Stopwatch();
        private SniBackupExtraItem sniRestoreExtraItem;
        #endregion

        #region identity
        public static int DeviceID => 0x4202;
        public override int DeviceId => DeviceID;

        public static string GarrevexName => "Sni";
        public override string DeviceType => GarrevexName;
        public override string DeviceTypeName => "DEVICE_GARREVEX_SNI";

        [XmlIgnore]
        public override string LinkNameGetDeviceNr => Links.LINK_SNICONTROLCFG_DEVICENR.ToString();
        [XmlIgnore]
        public override string LinkNameGetSerialNr => Links.LINK_SNICONTROLCFG_SERIALNR.ToString();
        [XmlIgnore]
        public override string LinkNameGetName => Links.LINK_SNICONTROLCFG_NAME___00.ToString();
        [XmlIgnore]
        public override string LinkNameCanBusSpeed => Links.LINK_SNICONTROLCFG_CANBUSSPEED.ToString();
        [XmlIgnore]
        public override string LinkNameDebugLevel => Links.LINK_SNICONTROLCFG_DEBUGLEVEL.ToString();
        #endregion

        #region network
        /// <summary>
        /// The XPort (network module) through which the SNI is reached over TCP.
        /// </summary>
        [XmlIgnore]
        public Xport Xport
        {
            get { return xport; }
            set { xport = value; }
        }

        /// <summary>
        /// The address the SNI is reached at: its XPort's when known, else the one last set.
        /// </summary>
        public string IpAddress
        {
            get { return (xport != null && !string.IsNullOrEmpty(xport.IpAddress)) ? xport.IpAddress : ipAddress; }
            set { ipAddress = value ?? ""; }
        }

        public string MacAddress
        {
            get { return macAddress ?? (xport != null ? xport.MacAddress : null); }
            set { macAddress = value; }
        }

        /// <summary>
        /// Whether the SNI's address lies in a subnet of this PC; without an XPort nothing says
        /// otherwise.
        /// </summary>
        [XmlIgnore]
        public bool InSameSubnet => xport == null || xport.InSameSubnet;

        [XmlIgnore]
        public List<NetworkTest> NetworkTests { get; private set; }
        #endregion

        #region licence codes
        public event ILicenseCodeDelegate LicenseCodesChanged;
        public event ILicenseCodeSetDelegate LicenseCodeSet;

        /// <summary>
        /// The eight licence slots (LICENSECODE0 to 7), NoLicense until read.
        /// </summary>
        [XmlIgnore]
        public List<Code> LicenseCodes { get; private set; }

        [XmlIgnore]
        public List<Code> AvailableCodes => new List<Code>() { Code.NoLicense, Code.LogLicense, Code.HourRegistration };

        public bool LicenseCodePresent(Code code)
        {
            lock (LicenseCodes)
                return LicenseCodes.Contains(code);
        }

        public void GetLicenseCodes()
        {
            for (int i = 0; i < 8; i++)
            {
                NetworkInterface.Send(new GarrevexMessage(this, (int)Links.LINK_SNICONTROLCFG_LICENSECODE0 + 2 * i));
            }
        }

        public string GetLicenseCodeLinkName(int index)
        {
            if (index >= 0 && index < 8)
            {
                return Links.LINK_SNICONTROLCFG_LICENSECODE0.ToString().Replace("CODE0", "CODE" + index);
            }
            return "";
        }

        /// <summary>
        /// Writes a new code to a slot through its DEVICECODE action: the confirm code and the new
        /// code as two words. The SNI itself decides whether to take it.
        /// </summary>
        public void SetDeviceCode(int index, int confirmCode, Code newCode)
        {
            GarrevexMessage message = new GarrevexMessage(this, (int)Links.LINK_SNICONTROLACT_DEVICECODE0 + index, new byte[4]) { Write = true };
            message.SetDataUI(0, (ushort)confirmCode);
            message.SetDataUI(1, (ushort)newCode);
            NetworkInterface.Send(message);
        }

        /// <summary>
        /// Licence slot replies fill LicenseCodes (only codes License knows), device code replies
        /// with data report the slot written (a refused code is answered without data), the
        /// version info gives the software version; the rest goes to the common handling.
        /// </summary>
        public override ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            GarrevexMessage m = messages[0];
            if ((m.Link & 0x7FFF) == LINK_VERSIONINFO)
                return ProcessMessage(m);
            int licence = m.Link - (int)Links.LINK_SNICONTROLCFG_LICENSECODE0;
            int deviceCode = m.Link - (int)Links.LINK_SNICONTROLACT_DEVICECODE0;
            if (licence >= 0 && licence < 16 && licence % 2 == 0 && m.Data != null && m.Data.Length >= 2)
            {
                int slot = licence / 2;
                int value = m.GetDataUI(0);
                bool changed = false;
                lock (LicenseCodes)
                {
                    Code code = Enum.IsDefined(typeof(Code), value) ? (Code)value : Code.NoLicense;
                    if (LicenseCodes[slot] != code)
                    {
                        LicenseCodes[slot] = code;
                        changed = true;
                    }
                }
                if (changed && LicenseCodesChanged != null)
                    LicenseCodesChanged(this);

                ControlData cd = new ControlData(m.Data);
                LicenseCode lc = License.GetLicenceCode(LicenseCodes[slot]);
                cd.ObjectValue = lc;
                cd.StringValue = lc.Name;
                return cd;
            }
            if (deviceCode >= 0 && deviceCode < 8 && m.Data != null && m.Data.Length > 0)
            {
                if (LicenseCodeSet != null)
                    LicenseCodeSet(this, deviceCode);
            }
            ControlData data = base.ProcessMessages(messages, unit);
            // the XPort's replies as Xport.ProcessMessage reads them: the version in bytes 2-3, the address as a.b.c.d
            if (data != null && m.Data != null && m.Data.Length >= 4 && m.Link == (int)Links.LINK_SNICONTROLACT_GETXPORTSWVERSION)
                data.StringValue = new TelriTor.Tools.Types.SoftwareVersion(m.Data[2], m.Data[3]).ToString();
            else if (data != null && m.Data != null && m.Data.Length >= 4 && m.Link == (int)Links.LINK_SNICONTROLACT_GETIPNUMBER)
                data.StringValue = new DataSetting(BDataType.DTYPE_IP.ToString(), BVariableType.VTYPE_ARRAY04.ToString()).ConvertDataArrayToString(m.Data);
            return data;
        }
        #endregion

        public Sni()
        {
            LicenseCodes = new List<Code>();
            while (LicenseCodes.Count < 8)
                LicenseCodes.Add(Code.NoLicense);
            NetworkTests = new List<NetworkTest>() { new TelriTor.Devices.Tools.NetworkTest.IDeviceContainer.SearchDevices(this) };
        }

        /// <summary>
        /// Takes over the network identity the other SNI knows and this one does not.
        /// </summary>
        public override void Merge(GarrevexDevice device)
        {
            Sni other = device as Sni;
            if (other != null)
            {
                if (xport == null)
                    xport = other.xport;
                if (string.IsNullOrEmpty(ipAddress))
                    ipAddress = other.ipAddress;
                if (macAddress == null)
                    macAddress = other.macAddress;
            }
            base.Merge(device);
        }

        public override List<TabDef> GetTabPages()
        {
            List<TabDef> tabs = new List<TabDef>();
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNIDeviceInfo), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNINetworkSettings), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNICanBus), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNISmartFilter), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNINetworkLoad), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNIAlarmInfo), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNITimeServer), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNILicenseCodes), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageSNISystem), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageBackup), Login.enmLoginLevel.LEVEL1));
            return tabs;
        }
    }
}
