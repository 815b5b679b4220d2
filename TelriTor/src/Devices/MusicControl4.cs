/*
 * Models one networked music-control device: it maps the shared device API onto this device's link
 * ids, keeps four licence-code slots, tracks a factory reset and decodes the replies that need
 * device-specific handling. GetLicenseCodes sends four reads; ProcessMessages stores each reply in
 * LicenseCodes and raises LicenseCodesChanged when a slot changes. SetDeviceCode writes one slot,
 * and a data-carrying reply raises LicenseCodeSet. ResetToFactory starts swResetFactory, and
 * TimerTick stops it after 5000 ms. OnFactoryResetDone runs only if the device's reset reply
 * arrives while that stopwatch is still running. Any link not handled here goes to the base class.
 */
#region USING_DIRECTIVES

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;

using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Devices.Functions;
using Code = TelriTor.Devices.Functions.License.Code;
using TelriTor.Errors;
using TelriTor.Tools;
using TelriTor.Tools.Converters;
using TelriTor.Tools.Types;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Translation;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.MusicControl4;
using TelriTor.Tabpages.Standard;

#endregion

namespace TelriTor.Devices
{
    [XmlInclude(typeof(MusicControl4))]
    public partial class MusicControl4 : GarrevexNetworkDevice, ILicenseCodesDevice, INetworkDevice
    {
        #region EVENTS
        /// <summary>
        /// Raised from ProcessMessages, inside the lock on LicenseCodes, only when a licence read
        /// reply holds a defined code that differs from the slot's stored one.
        /// </summary>
        public event ILicenseCodeDelegate LicenseCodesChanged;
        /// <summary>
        /// Raised with the slot number, 0 to 3, when a set-licence reply comes back with data.
        /// </summary>
        public event ILicenseCodeSetDelegate LicenseCodeSet;
        #endregion

        #region PROPERTIES

        public static int DeviceID { get { return 16934; } }
        public static string GarrevexName { get { return "MusicControl4"; } }
        public override int DeviceId { get { return DeviceID; } }
        public override string DeviceType { get { return "MusicControl4"; } }
        public override string DeviceTypeName { get { return "DEVICE_GARREVEX_MUSICCONTROL4"; } }

        /// <summary>
        /// The device-number, name, CAN bus speed and debug-level links come from the
        /// MUSICCONTROL4CFG family, and the serial number from the JGA1081 family.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr { get { return Links.LINK_MUSICCONTROL4CFG_DEVICENR.ToString(); } }
        [XmlIgnore]
        public override string LinkNameGetSerialNr { get { return Links.LINK_JGA1081_SERIALNR.ToString(); } }
        [XmlIgnore]
        public override string LinkNameGetName { get { return Links.LINK_MUSICCONTROL4CFG_NAME___00.ToString(); } }
        [XmlIgnore]
        public override string LinkNameCanBusSpeed { get { return Links.LINK_MUSICCONTROL4CFG_CANBUSSPEED.ToString(); } }
        [XmlIgnore]
        public override string LinkNameDebugLevel { get { return Links.LINK_MUSICCONTROL4CFG_DEBUGLEVEL.ToString(); } }

        [XmlIgnore]
        public override Image Image
        {
            get
            {
                Assembly myAssembly = Assembly.GetAssembly(GetType());

                // Takes the first segment of this type's namespace as the resource prefix, so a
                // type in TelriTor.Devices looks for TelriTor.Images.MusicControl2.gif.
                string GetProgramNameSpace = GetType().Namespace.ToString().Split(new Char[] { '.' })[0];

                Stream myStream = myAssembly.GetManifestResourceStream(GetProgramNameSpace + ".Images.MusicControl2.gif");
                if (myStream != null)
                {
                    // Image.FromStream keeps reading from the stream, so it is not disposed here.
                    return Image.FromStream(myStream);
                }
                else
                {
                    // Falls back to a fixed resource in the executing assembly, and returns null
                    // when neither resource exists.
                    myAssembly = Assembly.GetExecutingAssembly();
                    myStream = myAssembly.GetManifestResourceStream("TelriTor.Images.Print.gif");
                    if (myStream != null)
                    {
                        return Image.FromStream(myStream);
                    }
                }
                return null;
            }
        }

        [XmlIgnore]
        public DateTime RtcLastSync { get; set; }

        #region License Codes
        [XmlIgnore]
        public List<Code> LicenseCodes { get; private set; }
        [XmlIgnore]
        public List<Code> AvailableCodes
        {
            get
            {
                // A new list is built on each get, so callers that change it do not change later
                // results.
                return new List<Code>() { Code.NoLicense, Code.MultiUserLicense, Code.NetworkInterface };
            }
        }
        #endregion

        #region LINKS
        /// <summary>
        /// The configured-address links belong to the JGA1081 family, while the LinkCurrent* links
        /// below point to the INFO links that ProcessMessages decodes into IPAddress properties.
        /// </summary>
        [XmlIgnore]
        public override ushort LinkConfigIP { get { return (ushort)Links.LINK_JGA1081_IPADDRESS; } }
        [XmlIgnore]
        public override ushort LinkSubnet { get { return (ushort)Links.LINK_JGA1081_SUBNET; } }
        [XmlIgnore]
        public override ushort LinkGateway { get { return (ushort)Links.LINK_JGA1081_GATEWAY; } }
        [XmlIgnore]
        public override ushort LinkDNS { get { return (ushort)Links.LINK_JGA1081_DNSSERVER; } }
        [XmlIgnore]
        public override ushort LinkNTP
        {
            get
            {
                // Firmware older than v5.0k gets 0 instead of an NTP link id, and LinkCurrentNTP
                // below does the same.
                if (this.softwareVersion >= new SoftwareVersion("v5.0k"))
                {
                    return (ushort)Links.LINK_JGA1081_NTPSERVER;
                }
                return 0;
            }
        }
        [XmlIgnore]
        public override ushort LinkCurrentIP { get { return (ushort)Links.LINK_MUSICCONTROL4INFO_IPADDRESS; } }
        [XmlIgnore]
        public override ushort LinkCurrentSubnet { get { return (ushort)Links.LINK_MUSICCONTROL4INFO_SUBNET; } }
        [XmlIgnore]
        public override ushort LinkCurrentGateway { get { return (ushort)Links.LINK_MUSICCONTROL4INFO_GATEWAY; } }
        [XmlIgnore]
        public override ushort LinkCurrentDNS { get { return (ushort)Links.LINK_MUSICCONTROL4INFO_DNSSERVER; } }
        [XmlIgnore]
        public override ushort LinkCurrentNTP
        {
            get
            {
                if (this.softwareVersion >= new SoftwareVersion("v5.0k"))
                {
                    return (ushort)Links.LINK_MUSICCONTROL4INFO_NTPSERVER;
                }
                return 0;
            }
        }
        [XmlIgnore]
        public override ushort LinkMAC { get { return (ushort)Links.LINK_JGA1081_MACADDRESS; } }
        #endregion

        #endregion

        #region VARIABLES
        /// <summary>
        /// Runs from ResetToFactory until the reset reply arrives or TimerTick finds more than 5000
        /// ms gone, and ProcessMessages reads IsRunning to decide whether the reset reply counts.
        /// </summary>
        private Stopwatch swResetFactory = new Stopwatch();
        #endregion

        #region CONSTRUCTOR

        public MusicControl4()
        {
            // Fills all four slots with NoLicense, so code that indexes slots 0 to 3 works before
            // any device reply arrives.
            this.LicenseCodes = new List<Code>();
            while (this.LicenseCodes.Count < 4)
            {
                this.LicenseCodes.Add(Code.NoLicense);
            }
        }
        #endregion

        #region METHODS

        public override List<TelriTor.Errors.Error> GetErrors()
        {
            List<TelriTor.Errors.Error> output = new List<TelriTor.Errors.Error>();
            // Builds one Error for each value of DeviceErrors, using the enum value as id and the
            // enum name as the key.
            foreach (DeviceErrors deviceError in Enum.GetValues(typeof(DeviceErrors)))
            {
                Int32 id = (Int32)deviceError;
                string errorName = Enum.GetName(typeof(DeviceErrors), deviceError);
                TelriTor.Errors.Error myError = new TelriTor.Errors.Error(id, errorName, this);
                string translation = myError.Text;
                output.Add(myError);
            }
            return output;
        }
        public override void ResetToFactory(enmFactoryResetType resetType)
        {
            GarrevexMessage factoryResetMessage = new GarrevexMessage(this, (int)Links.LINK_MUSICCONTROL4ACT_CONFIGFACTORY);
            NetworkInterface.Send(factoryResetMessage);
            swResetFactory.Reset();
            swResetFactory.Start();
        }
        public override List<TabDef> GetTabPages()
        {
            List<TabDef> tabs = new List<TabDef>();

            // Each tab's number is the list count before it is added, so these fourteen tabs are
            // numbered 0 to 13. The base class tabs are appended after them in the order the base
            // returns them.
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageGeneral), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4Inputs), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4TimeClock), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4Radio), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4Phone), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4PhoneKeys), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4Intercom), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4Clock), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageNetworkSettings), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4IO), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageLicenseCodes), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageErrors), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageMusicControl4Factory), Login.enmLoginLevel.LEVEL1));
            tabs.Add(new TabDef(tabs.Count, typeof(tabPageBackup), Login.enmLoginLevel.LEVEL1));

            tabs.AddRange(base.GetTabPages());

            return tabs;
        }
        #region License Codes
        /// <summary>
        /// A linear search over the four slots, true if any slot holds the code.
        /// </summary>
        public bool LicenseCodePresent(Code code)
        {
            foreach (Code licenseCode in this.LicenseCodes)
            {
                if (licenseCode == code)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Requests the current license codes from the device.
        /// </summary>
        public void GetLicenseCodes()
        {
            // Only sends the read requests; the slots are filled later, when ProcessMessages
            // handles each reply.
            NetworkInterface.Send(new GarrevexMessage(this, (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE00));
            NetworkInterface.Send(new GarrevexMessage(this, (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE01));
            NetworkInterface.Send(new GarrevexMessage(this, (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE02));
            NetworkInterface.Send(new GarrevexMessage(this, (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE03));
        }
        public string GetLicenseCodeLinkName(int index)
        {
            if (index < 4)
            {
                // Swaps the "00" in the first link's name for the two-digit index, so index 3
                // gives the name ending in LICENCECODE03. Indexes of 4 and above give an empty
                // string.
                return Links.LINK_MUSICCONTROL4CFG_LICENCECODE00.ToString().Replace("00", index.ToString("D2"));
            }
            return "";
        }
        public void SetDeviceCode(int index, int confirmCode, Code newCode)
        {
            // The slot index is added to the first licence action link, so index 2 writes
            // SETLICENCE02. There is no range check here, so callers pass 0 to 3.
            int link = (int)Links.LINK_MUSICCONTROL4ACT_SETLICENCE00 + index;
            GarrevexMessage message = new GarrevexMessage(this, link);
            // Four data bytes carry two 16-bit values: the confirmation code, then the new code.
            // The casts to ushort drop any bits above 65535.
            message.Data = new byte[4];
            // Marks the message as a write, so the device applies the values instead of answering
            // a read.
            message.Write = true;
            message.SetDataUI(0, (ushort)confirmCode);
            message.SetDataUI(1, (ushort)newCode);
            NetworkInterface.Send(message);
        }
        #endregion

        #endregion

        #region PROTECTED METHODS

        /// <summary>
        /// Update for the device.
        /// </summary>
        public override void TimerTick()
        {
            base.TimerTick();

            // Gives up waiting once 5000 ms have passed. Reset stops the stopwatch, so a late
            // CONFIGFACTORY reply no longer triggers OnFactoryResetDone.
            if (swResetFactory.IsRunning && swResetFactory.ElapsedMilliseconds > 5000)
            {
                swResetFactory.Reset();
            }
        }
        /// <summary>
        /// Processes the message received from the device.
        /// </summary>
        /// <param name="recMessages">Received GarrevexMessages</param>
        public override ControlData ProcessMessages(List<GarrevexMessage> recMessages, bool unit)
        {
            // Only the first message in the list is examined; the base class receives the whole
            // list.
            GarrevexMessage receivedMessage = recMessages[0];
            switch (receivedMessage.Link)
            {
                case (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE00:
                case (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE01:
                case (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE02:
                case (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE03:
                    // A reply with fewer than two data bytes cannot hold a 16-bit code, so the
                    // base class handles it instead.
                    if (receivedMessage.Data != null && receivedMessage.Data.Length >= 2)
                    {
                        // The link's offset from the first licence-code link is halved to get the
                        // slot, so an offset of 6 gives slot 3.
                        int licenceNr = receivedMessage.Link - (int)Links.LINK_MUSICCONTROL4CFG_LICENCECODE00;
                        licenceNr /= 2;
                        int code = receivedMessage.GetDataUI(0);

                        // The lock covers the padding, the update and the read of the slot for the
                        // return value, so they see one consistent list.
                        lock (LicenseCodes)
                        {
                            // Restores the four slots if the list has fewer, so indexing by
                            // licenceNr stays in range.
                            while (LicenseCodes.Count < 4)
                            {
                                LicenseCodes.Add(Code.NoLicense);
                            }
                            try
                            {
                                // Enum.GetName returns null for a value that Code does not define,
                                // so an unknown code leaves the slot as it was and raises no
                                // event.
                                string codeName = Enum.GetName(typeof(Code), code);
                                if (codeName != null)
                                {
                                    Code newCode = (Code)code;
                                    if (newCode != this.LicenseCodes[licenceNr])
                                    {
                                        this.LicenseCodes[licenceNr] = newCode;

                                        if (this.LicenseCodesChanged != null)
                                        {
                                            this.LicenseCodesChanged(this);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // Any exception while updating turns the slot into NoLicense.
                                this.LicenseCodes[licenceNr] = Code.NoLicense;
                            }

                            // Returns the stored slot value, not the raw code, so after an
                            // undefined code the caller gets the slot's earlier licence.
                            ControlData returnData = new ControlData(receivedMessage.Data);
                            LicenseCode lc = License.GetLicenceCode(this.LicenseCodes[licenceNr]);
                            returnData.ObjectValue = lc;
                            returnData.StringValue = lc.Name;
                            return returnData;
                        }
                    }
                    else
                    {
                        return base.ProcessMessages(recMessages, unit);
                    }
                case (int)Links.LINK_MUSICCONTROL4ACT_SETLICENCE00:
                case (int)Links.LINK_MUSICCONTROL4ACT_SETLICENCE01:
                case (int)Links.LINK_MUSICCONTROL4ACT_SETLICENCE02:
                case (int)Links.LINK_MUSICCONTROL4ACT_SETLICENCE03:
                    // A refused code is answered without data.
                    if (receivedMessage.Data != null && receivedMessage.Data.Length > 0)
                    {
                        // Set-licence links are taken one apart here, so the offset from
                        // SETLICENCE00 is the slot number, matching the index that SetDeviceCode
                        // adds.
                        int intLicense = receivedMessage.Link - (int)Links.LINK_MUSICCONTROL4ACT_SETLICENCE00;
                        if (this.LicenseCodeSet != null)
                        {
                            this.LicenseCodeSet(this, intLicense);
                        }
                    }
                    // Breaks out of the switch, so this reply still reaches the base class through
                    // the call after it.
                    break;
                case (int)Links.LINK_MUSICCONTROL4ACT_CONFIGFACTORY:
                    // The stopwatch runs only if ResetToFactory started it and TimerTick has not
                    // yet stopped it, so a reset not started here does not signal completion.
                    if (swResetFactory.IsRunning)
                    {
                        OnFactoryResetDone();
                        // Resetting stops the stopwatch, so a repeated reply does not call
                        // OnFactoryResetDone a second time.
                        swResetFactory.Reset();
                    }
                    return base.ProcessMessages(recMessages, unit);

                #region NETWORK SETTINGS
                case (int)Links.LINK_MUSICCONTROL4INFO_IPADDRESS:
                    // The IPAddress constructor takes 4 bytes as IPv4 or 16 as IPv6, and throws
                    // for null or any other length, so the reply must have one of those sizes.
                    IPAddress = new IPAddress(receivedMessage.Data);
                    return base.ProcessMessages(recMessages, unit);
                case (int)Links.LINK_MUSICCONTROL4INFO_SUBNET:
                    Subnet = new IPAddress(receivedMessage.Data);
                    return base.ProcessMessages(recMessages, unit);
                case (int)Links.LINK_MUSICCONTROL4INFO_GATEWAY:
                    Gateway = new IPAddress(receivedMessage.Data);
                    return base.ProcessMessages(recMessages, unit);
                case (int)Links.LINK_MUSICCONTROL4INFO_DNSSERVER:
                    DnsServer = new IPAddress(receivedMessage.Data);
                    return base.ProcessMessages(recMessages, unit);
                case (int)Links.LINK_MUSICCONTROL4INFO_NTPSERVER:
                    NtpServer = new IPAddress(receivedMessage.Data);
                    return base.ProcessMessages(recMessages, unit);
                // The MAC address needs no local state and goes straight to the base class.
                case (int)Links.LINK_JGA1081_MACADDRESS:
                    return base.ProcessMessages(recMessages, unit);
                #endregion

                case (int)Links.LINK_MUSICCONTROL4INFO_TIME:
                    {
                        ControlData rtcTime = new ControlData(receivedMessage.Data);
                        // hh:mm:ss 0 - 1 - 2
                        // dd/mm/yy 3 - 4 - 5
                        try
                        {
                            // The masked day keeps only the low five bits of byte 3, so 82 becomes
                            // 18. The year is 2000 plus byte 5.
                            DateTime newDate = new DateTime(2000 + receivedMessage.Data[5], receivedMessage.Data[4], receivedMessage.Data[3] & 31, receivedMessage.Data[0], receivedMessage.Data[1], receivedMessage.Data[2]);
                            rtcTime.ObjectValue = newDate;
                            rtcTime.StringValue = DateTimeConverter.ToString(newDate, "HH:mm:ss (dddd dd MMMM yyyy)");
                        }
                        catch
                        {
                            // Out-of-range fields, such as month 0, make DateTime throw, and so
                            // does data shorter than six bytes; both show the translated txtNA
                            // text.
                            rtcTime.ObjectValue = null;
                            rtcTime.StringValue = Interpreter.GetTranslation("txtNA");
                        }
                        return rtcTime;
                    }
                default:
                    break;
            }
            return base.ProcessMessages(recMessages, unit);
        }
        public override bool RestoreAllowed(UInt16 link)
        {
            // These identity and network links return false, so a restore leaves them as they are
            // on the device. Every other link follows the base class rule.
            switch (link)
            {
                case (UInt16)Links.LINK_JGA1081_SERIALNR:
                case (UInt16)Links.LINK_MUSICCONTROL4CFG_DEVICENR:
                case (UInt16)Links.LINK_MUSICCONTROL4CFG_FIRMWAREVERSION0:
                case (UInt16)Links.LINK_MUSICCONTROL4CFG_NAME___00:
                case (UInt16)Links.LINK_MUSICCONTROL4CFG_CANBUSSPEED:
                case (UInt16)Links.LINK_MUSICCONTROL4CFG_DEBUGLEVEL:
                case (UInt16)Links.LINK_JGA1081_IPADDRESS:
                case (UInt16)Links.LINK_JGA1081_SUBNET:
                case (UInt16)Links.LINK_JGA1081_GATEWAY:
                case (UInt16)Links.LINK_JGA1081_MACADDRESS:
                case (UInt16)Links.LINK_JGA1081_DNSSERVER:
                case (UInt16)Links.LINK_JGA1081_NTPSERVER:
                    return false;
                default:
                    return base.RestoreAllowed(link);
            }
        }
        public override bool Validate(DataSetting ds, string strValue)
        {
            // Weekday values are accepted without checking the string; every other data type is
            // checked by the base class.
            if (ds.DataType == "DTYPE_MC4_WEEKDAY")
            {
                return true;
            }
            return base.Validate(ds, strValue);
        }
        #endregion

    }
}
