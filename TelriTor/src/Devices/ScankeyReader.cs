/*
 * Describes the key reader as a Scankey subtype. The Links enum maps its configuration and action
 * addresses, and the identity and link-name overrides hand those names and the device ID to the
 * base code. Group names are kept only in an in-memory array of MaxNoGroups entries, which the
 * constructor fills with empty strings. They are read and written one at a time through the
 * 1-based GetGroupName and SetGroupName, or all at once through GroupNames.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Scankey;
using TelriTor.Tabpages.ScankeyReader;
using static TelriTor.Tabpages.TabDefinition;

namespace TelriTor.Devices
{
    /// <summary>
    /// Key reader without time groups of its own: it holds keys at the Scankey3 action links, and
    /// its group names live only in the studio (GroupNames).
    /// </summary>
    public class ScankeyReader : Scankey
    {
        /// <summary>
        /// The configuration block at 0x3100 and the action block at 0x3C00 follow the Scankey3
        /// address map; a field's width is the gap to the next entry.
        /// </summary>
        public enum Links
        {
            /// <summary>
            /// DEVICEID spans two bytes, up to 0x3102, and each NAME entry spans six (0x3104 to
            /// 0x310A to 0x3110).
            /// </summary>
            LINK_SCANKEYREADERCFG_DEVICEID = 0x3100,
            LINK_SCANKEYREADERCFG_DEVICENR = 0x3102,
            LINK_SCANKEYREADERCFG_NAME___00 = 0x3104,
            LINK_SCANKEYREADERCFG_NAME___01 = 0x310A,
            LINK_SCANKEYREADERCFG_SERIALNR = 0x3110,
            LINK_SCANKEYREADERCFG_DEBUGLEVEL = 0x3114,
            LINK_SCANKEYREADERCFG_FIRMWAREVERSION0 = 0x3115,
            LINK_SCANKEYREADERCFG_FIRMWAREVERSION1 = 0x3116,
            LINK_SCANKEYREADERCFG_READERTYPE = 0x3117,
            LINK_SCANKEYREADERCFG_AUTOSENDMESSAGE = 0x3118,
            LINK_SCANKEYREADERCFG_CHRESERVED19 = 0x3119,
            LINK_SCANKEYREADERCFG_CANBUSSPEED = 0x31D0,
            LINK_SCANKEYREADERCFG_UIRESERVEDD2 = 0x31D2,
            LINK_SCANKEYREADERCFG_CHECKSUM = 0x31F0,

            LINK_SCANKEYREADERACT_BASE = 0x3C00,
            LINK_SCANKEYREADERACT_REBOOT = 0x3C01,
            LINK_SCANKEYREADERACT_CLEARERRORS = 0x3C08,
            LINK_SCANKEYREADERACT_DEVICEERRORS0 = 0x3C0A,
            LINK_SCANKEYREADERACT_FACTORYDEFAULTS = 0x3C0F,
            LINK_SCANKEYREADERACT_READKEY_START = 0x3C16,
            LINK_SCANKEYREADERACT_READKEY_STOP = 0x3C17,
            /// <summary>
            /// Each three-part action takes consecutive addresses, so READKEY__00 to __02 at 0x3C18
            /// to 0x3C1A are one byte each.
            /// </summary>
            LINK_SCANKEYREADERACT_READKEY__00 = 0x3C18,
            LINK_SCANKEYREADERACT_READKEY__01 = 0x3C19,
            LINK_SCANKEYREADERACT_READKEY__02 = 0x3C1A,
            LINK_SCANKEYREADERACT_ADDKEY__00 = 0x3C1B,
            LINK_SCANKEYREADERACT_ADDKEY__01 = 0x3C1C,
            LINK_SCANKEYREADERACT_ADDKEY__02 = 0x3C1D,
            LINK_SCANKEYREADERACT_GETKEY__00 = 0x3C1E,
            LINK_SCANKEYREADERACT_GETKEY__01 = 0x3C1F,
            LINK_SCANKEYREADERACT_GETKEY__02 = 0x3C20,
            LINK_SCANKEYREADERACT_DELETEKEY = 0x3C22,
            LINK_SCANKEYREADERACT_RESETKEYS = 0x3C31,
            LINK_SCANKEYREADERACT_EDITKEY__00 = 0x3C33,
            LINK_SCANKEYREADERACT_EDITKEY__01 = 0x3C34,
            LINK_SCANKEYREADERACT_EDITKEY__02 = 0x3C35,
        }

        public static int DeviceID => 0x4225;
        public override int DeviceId => DeviceID;

        public static string GarrevexName => "ScankeyReader";
        public override string DeviceType => GarrevexName;
        public override string DeviceTypeName => "DEVICE_GARREVEX_SCANKEYREADER";

        protected override System.Type LinksType => typeof(Links);
        /// <summary>
        /// Every name in Links, CFG and ACT alike, begins with this prefix.
        /// </summary>
        protected override string LinkPrefix => "LINK_SCANKEYREADER";

        /// <summary>
        /// These names are derived from Links on each read and are left out of XML serialization;
        /// the device number link name, for example, is the text LINK_SCANKEYREADERCFG_DEVICENR.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr => Links.LINK_SCANKEYREADERCFG_DEVICENR.ToString();
        [XmlIgnore]
        public override string LinkNameGetSerialNr => Links.LINK_SCANKEYREADERCFG_SERIALNR.ToString();
        [XmlIgnore]
        public override string LinkNameGetName => Links.LINK_SCANKEYREADERCFG_NAME___00.ToString();
        [XmlIgnore]
        public override string LinkNameCanBusSpeed => Links.LINK_SCANKEYREADERCFG_CANBUSSPEED.ToString();
        [XmlIgnore]
        public override string LinkNameDebugLevel => Links.LINK_SCANKEYREADERCFG_DEBUGLEVEL.ToString();

        /// <summary>
        /// Created once in the constructor and never replaced, so its length stays MaxNoGroups.
        /// </summary>
        private string[] groupNames;

        /// <summary>
        /// The 24 group names, group 1 at index 0, saved with the project.
        /// </summary>
        public string[] GroupNames
        {
            get { return groupNames; }
            set
            {
                // A null array leaves the stored names as they are; otherwise names are copied in
                // place up to the shorter length. With 30 values only the first groupNames.Length
                // are kept, and with 3 values only entries 0 to 2 change. Null entries become
                // empty strings.
                if (value != null)
                {
                    for (int i = 0; i < groupNames.Length && i < value.Length; i++)
                    {
                        groupNames[i] = value[i] ?? "";
                    }
                }
            }
        }

        public ScankeyReader()
        {
            // The GroupNames setter copies into this array, so it must exist first; each slot
            // starts empty so readers never get null.
            groupNames = new string[MaxNoGroups];
            for (int i = 0; i < groupNames.Length; i++)
            {
                groupNames[i] = "";
            }
        }

        public override string GetGroupName(int group)
        {
            // Group 1 reads index 0 and group groupNames.Length the last; 0, negative or larger
            // numbers give an empty string.
            return (group >= 1 && group <= groupNames.Length) ? groupNames[group - 1] : "";
        }

        public override void SetGroupName(int group, string name)
        {
            // Out-of-range groups are ignored without error, and a null name is stored as an empty
            // string.
            if (group >= 1 && group <= groupNames.Length)
            {
                groupNames[group - 1] = name ?? "";
            }
        }

        public override List<TabDef> GetTabPages()
        {
            // Indexes 0 to 3 follow list order, all at LEVEL1.
            return new List<TabDef>()
            {
                new TabDef(0, typeof(tabPageGeneral), Login.enmLoginLevel.LEVEL1),
                new TabDef(1, typeof(tabPageScankeyKeys), Login.enmLoginLevel.LEVEL1),
                new TabDef(2, typeof(tabPageScankeyReaderGroups), Login.enmLoginLevel.LEVEL1),
                new TabDef(3, typeof(tabPageScankeyReaderFactory), Login.enmLoginLevel.LEVEL1),
            };
        }
    }
}
