/*
 * Holds the Sni device's fixed tables: register addresses for its links, device error codes,
 * connection kinds, and the steps of its network backup and restore. The Links values fall into
 * three blocks by name prefix: configuration from 0x7000, RAM from 0x7800 and actions from 0x7C00.
 * The backup and restore state enums step through IP, subnet, gateway and DNS in that order, and
 * SniBackupExtraItem carries those same four values as strings. Both GetDataSetting overloads
 * search the device's dataSettingsTables first and fall back to the base class only when nothing
 * matches. ConvertReceivedDeviceNr maps a received device number to the one shown in the GUI.
 */
using System;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tabpages;
using TelriTor.Tabpages.Standard;
using System.Windows.Forms;
using System.Xml.Serialization;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Backup;
using TelriTor.Devices.Functions;
using TelriTor.Translation;

using System.Drawing.Design;

namespace TelriTor.Devices
{
    public partial class Sni : GarrevexDevice, ILicenseCodesDevice, INetworkDevice, IDeviceContainer
    {
        #region LinkEnums
        /// <summary>   Values that represent Links for the Sni. </summary>
		public enum Links
        {
			/// <summary>
			/// Each member's value is its register address, set explicitly, so reordering the
			/// members changes nothing, but editing a value moves the register. The values are not
			/// contiguous; for example, the two name parts sit at 0x7004 and 0x700A, six apart.
			/// </summary>
			LINK_SNICONTROLCFG_DEVICEID = 0x7000,
            LINK_SNICONTROLCFG_DEVICENR = 0x7002,
            LINK_SNICONTROLCFG_NAME___00 = 0x7004,
            LINK_SNICONTROLCFG_NAME___01 = 0x700A,
            LINK_SNICONTROLCFG_DEBUGLEVEL = 0x7010,
            LINK_SNICONTROLCFG_SERIALNR = 0x7011,
            LINK_SNICONTROLCFG_CHRESERVED14 = 0x7014,
            LINK_SNICONTROLCFG_FIRMWAREVERSION0 = 0x7015,
            LINK_SNICONTROLCFG_FIRMWAREVERSION1 = 0x7016,
            /// <summary>
            /// LINK_SNICONTROLCFG_CANEXTENDED below shares this value 0x7017. Enum.ToString or
            /// Enum.GetName on 0x7017 may yield either name, so code that needs one specific name
            /// must use the member, not the number.
            /// </summary>
            LINK_SNICONTROLCFG_DEBUGFACTORY = 0x7017,
            /// <summary>
            /// The same register by the name the backup templates and the CAN bus page (before
            /// 3.2a) give it.
            /// </summary>
            LINK_SNICONTROLCFG_CANEXTENDED = 0x7017,
            LINK_SNICONTROLCFG_INPUT01TYPE = 0x7018,
            LINK_SNICONTROLCFG_INPUT02TYPE = 0x7019,
            LINK_SNICONTROLCFG_PLCASCIIENABLEDLAN = 0x701A,
            LINK_SNICONTROLCFG_PLCASCIIENABLEDUART1 = 0x701B,
            LINK_SNICONTROLCFG_CHRESERVED1C = 0x701C,
            LINK_SNICONTROLCFG_LANTOCAN = 0x701D,
            LINK_SNICONTROLCFG_UART1TOCAN = 0x701E,
            LINK_SNICONTROLCFG_UART1TOLAN = 0x701F,
            LINK_SNICONTROLCFG_UART1BAUDRATE = 0x7020,
            LINK_SNICONTROLCFG_CANDISABLESETSOURCE = 0x7021,
            LINK_SNICONTROLCFG_TIMEAUTORESETXPORT = 0x7022,
            LINK_SNICONTROLCFG_UART1SETTINGS = 0x7023,
            LINK_SNICONTROLCFG_SMARTFILTERENABLED = 0x7024,
            LINK_SNICONTROLCFG_SMARTFILTERSCANTIME = 0x7025,
            LINK_SNICONTROLCFG_SMARTFILTERDEVICETIMEOUT = 0x7026,
            LINK_SNICONTROLCFG_CHRESERVED27 = 0x7027,
            LINK_SNICONTROLCFG_CHANNELTYPE1 = 0x7028,
            LINK_SNICONTROLCFG_CHANNELTYPE2 = 0x7029,
            LINK_SNICONTROLCFG_CHANNELTYPE3 = 0x702A,
            LINK_SNICONTROLCFG_CHANNELTYPE4 = 0x702B,
            LINK_SNICONTROLCFG_CHRESERVED2C = 0x702C,
            LINK_SNICONTROLCFG_CHRESERVED2D = 0x702D,
            LINK_SNICONTROLCFG_CHRESERVED2E = 0x702E,				
            LINK_SNICONTROLCFG_BOOLUSEDAYLIGHTSAVING = 0x702F,
            /// <summary>
            /// Eight CAN settings blocks repeat the same layout, each eight addresses long. Within
            /// a block, CANIDDESTINATION is at +0, MODE at +2, AMASK at +3, USECONFIG at +4,
            /// RESERVED at +5 and CANIDSOURCE at +6. For example, block 3 starts at 0x7030 + 3 * 8
            /// = 0x7048, so its MODE is 0x704A.
            /// </summary>
            LINK_SNICONTROLCFG_CANSETTINGS0_CANIDDESTINATION = 0x7030,
            LINK_SNICONTROLCFG_CANSETTINGS0_MODE = 0x7032,
            LINK_SNICONTROLCFG_CANSETTINGS0_AMASK = 0x7033,
            LINK_SNICONTROLCFG_CANSETTINGS0_USECONFIG = 0x7034,
            LINK_SNICONTROLCFG_CANSETTINGS0_RESERVED = 0x7035,
            LINK_SNICONTROLCFG_CANSETTINGS0_CANIDSOURCE = 0x7036,
            LINK_SNICONTROLCFG_CANSETTINGS1_CANIDDESTINATION = 0x7038,
            LINK_SNICONTROLCFG_CANSETTINGS1_MODE = 0x703A,
            LINK_SNICONTROLCFG_CANSETTINGS1_AMASK = 0x703B,
            LINK_SNICONTROLCFG_CANSETTINGS1_USECONFIG = 0x703C,
            LINK_SNICONTROLCFG_CANSETTINGS1_RESERVED = 0x703D,
            LINK_SNICONTROLCFG_CANSETTINGS1_CANIDSOURCE = 0x703E,
            LINK_SNICONTROLCFG_CANSETTINGS2_CANIDDESTINATION = 0x7040,
            LINK_SNICONTROLCFG_CANSETTINGS2_MODE = 0x7042,
            LINK_SNICONTROLCFG_CANSETTINGS2_AMASK = 0x7043,
            LINK_SNICONTROLCFG_CANSETTINGS2_USECONFIG = 0x7044,
            LINK_SNICONTROLCFG_CANSETTINGS2_RESERVED = 0x7045,
            LINK_SNICONTROLCFG_CANSETTINGS2_CANIDSOURCE = 0x7046,
            LINK_SNICONTROLCFG_CANSETTINGS3_CANIDDESTINATION = 0x7048,
            LINK_SNICONTROLCFG_CANSETTINGS3_MODE = 0x704A,
            LINK_SNICONTROLCFG_CANSETTINGS3_AMASK = 0x704B,
            LINK_SNICONTROLCFG_CANSETTINGS3_USECONFIG = 0x704C,
            LINK_SNICONTROLCFG_CANSETTINGS3_RESERVED = 0x704D,
            LINK_SNICONTROLCFG_CANSETTINGS3_CANIDSOURCE = 0x704E,
            LINK_SNICONTROLCFG_CANSETTINGS4_CANIDDESTINATION = 0x7050,
            LINK_SNICONTROLCFG_CANSETTINGS4_MODE = 0x7052,
            LINK_SNICONTROLCFG_CANSETTINGS4_AMASK = 0x7053,
            LINK_SNICONTROLCFG_CANSETTINGS4_USECONFIG = 0x7054,
            LINK_SNICONTROLCFG_CANSETTINGS4_RESERVED = 0x7055,
            LINK_SNICONTROLCFG_CANSETTINGS4_CANIDSOURCE = 0x7056,
            LINK_SNICONTROLCFG_CANSETTINGS5_CANIDDESTINATION = 0x7058,
            LINK_SNICONTROLCFG_CANSETTINGS5_MODE = 0x705A,
            LINK_SNICONTROLCFG_CANSETTINGS5_AMASK = 0x705B,
            LINK_SNICONTROLCFG_CANSETTINGS5_USECONFIG = 0x705C,
            LINK_SNICONTROLCFG_CANSETTINGS5_RESERVED = 0x705D,
            LINK_SNICONTROLCFG_CANSETTINGS5_CANIDSOURCE = 0x705E,
            LINK_SNICONTROLCFG_CANSETTINGS6_CANIDDESTINATION = 0x7060,
            LINK_SNICONTROLCFG_CANSETTINGS6_MODE = 0x7062,
            LINK_SNICONTROLCFG_CANSETTINGS6_AMASK = 0x7063,
            LINK_SNICONTROLCFG_CANSETTINGS6_USECONFIG = 0x7064,
            LINK_SNICONTROLCFG_CANSETTINGS6_RESERVED = 0x7065,
            LINK_SNICONTROLCFG_CANSETTINGS6_CANIDSOURCE = 0x7066,
            LINK_SNICONTROLCFG_CANSETTINGS7_CANIDDESTINATION = 0x7068,
            LINK_SNICONTROLCFG_CANSETTINGS7_MODE = 0x706A,
            LINK_SNICONTROLCFG_CANSETTINGS7_AMASK = 0x706B,
            LINK_SNICONTROLCFG_CANSETTINGS7_USECONFIG = 0x706C,
            LINK_SNICONTROLCFG_CANSETTINGS7_RESERVED = 0x706D,
            LINK_SNICONTROLCFG_CANSETTINGS7_CANIDSOURCE = 0x706E,
            LINK_SNICONTROLCFG_CANBUSSPEED = 0x7070,
            LINK_SNICONTROLCFG_CANDESTINATIONAMASK0 = 0x7072,
            LINK_SNICONTROLCFG_CANDESTINATIONAMASK1 = 0x7074,
            LINK_SNICONTROLCFG_CANSOURCEAMASK0 = 0x7076,
            LINK_SNICONTROLCFG_CANSOURCEAMASK1 = 0x7078,
            LINK_SNICONTROLCFG_UDPPORT = 0x707A,
            /// <summary>
            /// CHANNELIP1 stands apart from the other channel IPs. CHANNELIP2, 3 and 4 follow at
            /// 0x7094, 0x7098 and 0x709C, four apart, with other registers between.
            /// </summary>
            LINK_SNICONTROLCFG_CHANNELIP1 = 0x707C,
            /// <summary>
            /// Eight license code registers, two addresses apart, from 0x7080 to 0x708E.
            /// </summary>
            LINK_SNICONTROLCFG_LICENSECODE0 = 0x7080,
            LINK_SNICONTROLCFG_LICENSECODE1 = 0x7082,
            LINK_SNICONTROLCFG_LICENSECODE2 = 0x7084,
            LINK_SNICONTROLCFG_LICENSECODE3 = 0x7086,
            LINK_SNICONTROLCFG_LICENSECODE4 = 0x7088,
            LINK_SNICONTROLCFG_LICENSECODE5 = 0x708A,
            LINK_SNICONTROLCFG_LICENSECODE6 = 0x708C,
            LINK_SNICONTROLCFG_LICENSECODE7 = 0x708E,
            LINK_SNICONTROLCFG_MONITORDEVICENR = 0x7090,
            LINK_SNICONTROLCFG_TIMESERVERINTERVAL = 0x7092,
            LINK_SNICONTROLCFG_CHANNELIP2 = 0x7094,
            LINK_SNICONTROLCFG_CHANNELIP3 = 0x7098,
            LINK_SNICONTROLCFG_CHANNELIP4 = 0x709C,
            LINK_SNICONTROLCFG_TRACKSOURCE = 0x70A0,
            LINK_SNICONTROLCFG_TRACKDESTINATION = 0x70A2,
            LINK_SNICONTROLCFG_TRACKLINK = 0x70A4,
            /// <summary>
            /// The reserved registers step by two from 0x70A6, with TIMEZONE and UDPINTERVAL
            /// between them, up to 0x70EE just before CHECKSUM.
            /// </summary>
            LINK_SNICONTROLCFG_UIRESERVEDA6 = 0x70A6,
            LINK_SNICONTROLCFG_TIMEZONE = 0x70A8,
            LINK_SNICONTROLCFG_UDPINTERVAL = 0x70AA,
            LINK_SNICONTROLCFG_UIRESERVEDAC = 0x70AC,
            LINK_SNICONTROLCFG_UIRESERVEDAE = 0x70AE,
            LINK_SNICONTROLCFG_UIRESERVEDB0 = 0x70B0,
            LINK_SNICONTROLCFG_UIRESERVEDB2 = 0x70B2,
            LINK_SNICONTROLCFG_UIRESERVEDB4 = 0x70B4,
            LINK_SNICONTROLCFG_UIRESERVEDB6 = 0x70B6,
            LINK_SNICONTROLCFG_UIRESERVEDB8 = 0x70B8,
            LINK_SNICONTROLCFG_UIRESERVEDBA = 0x70BA,
            LINK_SNICONTROLCFG_UIRESERVEDBC = 0x70BC,
            LINK_SNICONTROLCFG_UIRESERVEDBE = 0x70BE,
            LINK_SNICONTROLCFG_UIRESERVEDC0 = 0x70C0,
            LINK_SNICONTROLCFG_UIRESERVEDC2 = 0x70C2,
            LINK_SNICONTROLCFG_UIRESERVEDC4 = 0x70C4,
            LINK_SNICONTROLCFG_UIRESERVEDC6 = 0x70C6,
            LINK_SNICONTROLCFG_UIRESERVEDC8 = 0x70C8,
            LINK_SNICONTROLCFG_UIRESERVEDCA = 0x70CA,
            LINK_SNICONTROLCFG_UIRESERVEDCC = 0x70CC,
            LINK_SNICONTROLCFG_UIRESERVEDCE = 0x70CE,
            LINK_SNICONTROLCFG_UIRESERVEDD0 = 0x70D0,
            LINK_SNICONTROLCFG_UIRESERVEDD2 = 0x70D2,
            LINK_SNICONTROLCFG_UIRESERVEDD4 = 0x70D4,
            LINK_SNICONTROLCFG_UIRESERVEDD6 = 0x70D6,
            LINK_SNICONTROLCFG_UIRESERVEDD8 = 0x70D8,
            LINK_SNICONTROLCFG_UIRESERVEDDA = 0x70DA,
            LINK_SNICONTROLCFG_UIRESERVEDDC = 0x70DC,
            LINK_SNICONTROLCFG_UIRESERVEDDE = 0x70DE,
            LINK_SNICONTROLCFG_UIRESERVEDE0 = 0x70E0,
            LINK_SNICONTROLCFG_UIRESERVEDE2 = 0x70E2,
            LINK_SNICONTROLCFG_UIRESERVEDE4 = 0x70E4,
            LINK_SNICONTROLCFG_UIRESERVEDE6 = 0x70E6,
            LINK_SNICONTROLCFG_UIRESERVEDE8 = 0x70E8,
            LINK_SNICONTROLCFG_UIRESERVEDEA = 0x70EA,
            LINK_SNICONTROLCFG_UIRESERVEDEC = 0x70EC,
            LINK_SNICONTROLCFG_UIRESERVEDEE = 0x70EE,
            /// <summary>
            /// CHECKSUM is the highest configuration address in this enum.
            /// </summary>
            LINK_SNICONTROLCFG_CHECKSUM = 0x70F0,
            /// <summary>
            /// First RAM address; the RAM members below are offsets from it, for example STATUS at
            /// base + 2.
            /// </summary>
            LINK_SNICONTROLRAM_BASE = 0x7800,
            LINK_SNICONTROLRAM_INPUT = 0x7801,
            LINK_SNICONTROLRAM_STATUS = 0x7802,
            LINK_SNICONTROLRAM_IPNUMBER = 0x7804,
            LINK_SNICONTROLRAM_OLDNODESTATUS = 0x7808,
            LINK_SNICONTROLRAM_DIRECTXPORT = 0x7809,
            LINK_SNICONTROLRAM_XPORTSWVERSION0 = 0x780A,
            LINK_SNICONTROLRAM_XPORTSWVERSION1 = 0x780B,
            LINK_SNICONTROLRAM_XPORTNOCONNECTIONS = 0x780C,
            LINK_SNICONTROLRAM_XPORTMAXCONNECTIONS = 0x780D,
            LINK_SNICONTROLRAM_XPORTCONNECTIONSTATUS = 0x780E,
            /// <summary>
            /// First action address; REBOOT is base + 1, and the later action codes step upward
            /// from here.
            /// </summary>
            LINK_SNICONTROLACT_BASE = 0x7C00,
            LINK_SNICONTROLACT_REBOOT = 0x7C01,
            LINK_SNICONTROLACT_DEVICESTATUS0 = 0x7C02,
            LINK_SNICONTROLACT_DEVICESTATUS1 = 0x7C03,
            LINK_SNICONTROLACT_DEVICEIOSTATUS = 0x7C05,
            LINK_SNICONTROLACT_ACKNOWLEDGE = 0x7C06,
            LINK_SNICONTROLACT_ERROR = 0x7C07,
            LINK_SNICONTROLACT_CLEARERRORS = 0x7C08,
            LINK_SNICONTROLACT_RESETALARMLOG = 0x7C09,
            LINK_SNICONTROLACT_GETALARMLOG = 0x7C0A,
            LINK_SNICONTROLACT_RESETPCLOG = 0x7C0B,
            LINK_SNICONTROLACT_GETPCLOG = 0x7C0C,
            LINK_SNICONTROLACT_TEST = 0x7C0D,
            LINK_SNICONTROLACT_TESTOUTPUT = 0x7C0E,
            LINK_SNICONTROLACT_CONFIGFACTORY = 0x7C0F,
            /// <summary>
            /// Three device error registers at consecutive addresses 0x7C10 to 0x7C12.
            /// </summary>
            LINK_SNICONTROLACT_DEVICEERRORS0 = 0x7C10,
            LINK_SNICONTROLACT_DEVICEERRORS1 = 0x7C11,
			LINK_SNICONTROLACT_DEVICEERRORS2 = 0x7C12,
            LINK_SNICONTROLACT_RESETXPORT = 0x7C20,
            LINK_SNICONTROLACT_GETDATETIME = 0x7C28,
            LINK_SNICONTROLACT_GETIPNUMBER = 0x7C30,
            LINK_SNICONTROLACT_GETCANBUSSTATUS = 0x7C31,
            LINK_SNICONTROLACT_GETCANBUSRXCOUNT = 0x7C32,
            LINK_SNICONTROLACT_GETCANBUSTXCOUNT = 0x7C33,
            LINK_SNICONTROLACT_GETXPORTSTATUS = 0x7C34,
            LINK_SNICONTROLACT_GETXPORTSWVERSION = 0x7C35,
            LINK_SNICONTROLACT_GETXPORTCONNECTEDIP = 0x7C36,
            LINK_SNICONTROLACT_TESTMODEOFF = 0x7C40,
            LINK_SNICONTROLACT_TESTMODEON = 0x7C41,
            LINK_SNICONTROLACT_GETTESTMODESTATUS = 0x7C42,
            LINK_SNICONTROLACT_RESETMAXCANSECCOUNTERS = 0x7C43,
            LINK_SNICONTROLACT_GETACTCANSECCOUNTER0 = 0x7C44,
            LINK_SNICONTROLACT_GETACTCANSECCOUNTER1 = 0x7C45,
            LINK_SNICONTROLACT_GETACTCANSECCOUNTER2 = 0x7C46,
            LINK_SNICONTROLACT_GETMAXCANSECCOUNTER0 = 0x7C47,
            LINK_SNICONTROLACT_GETMAXCANSECCOUNTER1 = 0x7C48,
            LINK_SNICONTROLACT_GETMAXCANSECCOUNTER2 = 0x7C49,
            LINK_SNICONTROLACT_GETACTMONITORCOUNTERS = 0x7C4A,
            LINK_SNICONTROLACT_GETMAXMONITORCOUNTERS = 0x7C4B,
            LINK_SNICONTROLACT_CHECKPASSWORD = 0x7C50,
            /// <summary>
            /// Eight device code registers, one address apart, unlike the license codes in the
            /// configuration block, which are two apart.
            /// </summary>
            LINK_SNICONTROLACT_DEVICECODE0 = 0x7C60,
            LINK_SNICONTROLACT_DEVICECODE1 = 0x7C61,
            LINK_SNICONTROLACT_DEVICECODE2 = 0x7C62,
            LINK_SNICONTROLACT_DEVICECODE3 = 0x7C63,
            LINK_SNICONTROLACT_DEVICECODE4 = 0x7C64,
            LINK_SNICONTROLACT_DEVICECODE5 = 0x7C65,
            LINK_SNICONTROLACT_DEVICECODE6 = 0x7C66,
            LINK_SNICONTROLACT_DEVICECODE7 = 0x7C67,
            LINK_SNICONTROLACT_GETDETECTEDDEVICES = 0x7C70,
            LINK_SNICONTROLACT_CLEARSMARTFILTERLIST = 0x7C71,
            LINK_SNICONTROLACT_GETNETWORKSTATUS = 0x7C80,
            LINK_SNICONTROLACT_RESETNETWORKSTATUS = 0x7C81,
            /// <summary>
            /// The four set actions at 0x7CE0 to 0x7CE3 and the four get actions at 0x7CE5 to
            /// 0x7CE8 use the same order, IP, subnet, gateway, DNS, as the backup and restore state
            /// enums.
            /// </summary>
            LINK_SNICONTROLACT_XPORTSETIP = 0x7CE0,
            LINK_SNICONTROLACT_XPORTSETSUBNET = 0x7CE1,
            LINK_SNICONTROLACT_XPORTSETGATEWAY = 0x7CE2,
            LINK_SNICONTROLACT_XPORTSETDNS = 0x7CE3,
            LINK_SNICONTROLACT_XPORTSETTINGS = 0x7CE4,
            LINK_SNICONTROLACT_XPORTGETIP = 0x7CE5,
            LINK_SNICONTROLACT_XPORTGETSUBNET = 0x7CE6,
            LINK_SNICONTROLACT_XPORTGETGATEWAY = 0x7CE7,
            LINK_SNICONTROLACT_XPORTGETDNS = 0x7CE8,
            LINK_SNICONTROLACT_XPORTGETMAC = 0x7CE9,
            /// <summary>
            /// Four channel info actions at consecutive addresses 0x7CEA to 0x7CED.
            /// </summary>
            LINK_SNICONTROLACT_GETXPORTCHANNELINFO1 = 0x7CEA,
            LINK_SNICONTROLACT_GETXPORTCHANNELINFO2 = 0x7CEB,
            LINK_SNICONTROLACT_GETXPORTCHANNELINFO3 = 0x7CEC,
            LINK_SNICONTROLACT_GETXPORTCHANNELINFO4 = 0x7CED,
            /// <summary>
            /// Get and set ports come in adjacent pairs: PC port at 0x7CF3 and 0x7CF4, tunnel port
            /// at 0x7CF5 and 0x7CF6.
            /// </summary>
            LINK_SNICONTROLACT_GETPCPORT = 0x7CF3,
            LINK_SNICONTROLACT_SETPCPORT = 0x7CF4,
            LINK_SNICONTROLACT_GETTUNNELPORT = 0x7CF5,
            LINK_SNICONTROLACT_SETTUNNELPORT = 0x7CF6,
            /// <summary>
            /// TUNNELALIVE and SNICONNECT below both equal 0x7FFC, so a lookup by number cannot
            /// tell which of the two names was meant.
            /// </summary>
            LINK_SNICONTROLACT_TESTNETWORK = 0x7CF8,

            // Active tunnel bit in status (low level status)
            LINK_SNICONTROLACT_TUNNELALIVE = 0x7FFC,

            // SNI connection to PC (higher level status of Tunnel and GPRS on SNI 3.0)
            LINK_SNICONTROLACT_SNICONNECT = 0x7FFC,

            
        };

        /// <summary>   Values that represent SNI Device Errors. </summary>
		public enum DeviceErrors
		{
			/// <summary>
			/// Only the first member has an explicit value; each following member takes the next
			/// integer in order. ERROR_SNI_CANBUSHALT is therefore 7, and the last member is 46.
			/// Inserting or removing a member shifts every later code.
			/// </summary>
			ERROR_SNI_NOTAVAILABLE = 0,
			ERROR_SNI_EEPROMADR,
			ERROR_SNI_EEPROMRW,
			ERROR_SNI_CONFIG,
			ERROR_SNI_CANTXFIFOORE,
			ERROR_SNI_CANRXFIFOORE,
			ERROR_SNI_CANRXMBOXORE,
			ERROR_SNI_CANBUSHALT,
			ERROR_SNI_UART8TXFIFO,
			ERROR_SNI_UART8RX,
			ERROR_SNI_UART8RXFIFO,
			ERROR_SNI_SERVERFRAMELEN,
			ERROR_SNI_SERVERFRAMEBCC,
			ERROR_SNI_UART7TXFIFO,
			ERROR_SNI_UART7RX,
			ERROR_SNI_UART7RXFIFO,
			ERROR_SNI_TERMINALFRAMELEN,
			ERROR_SNI_TERMINALFRAMEBCC,
			ERROR_SNI_EEPROMBASE,
			ERROR_SNI_FIRSTBOOT,
			ERROR_SNI_CONFIGBASE,
			ERROR_SNI_CONFIGPROTECT,
			ERROR_SNI_DOUBLEDEVICENR,
			ERROR_SNI_XPORTNTP,
			ERROR_SNI_XPORTDNS,
			ERROR_SNI_TUNNELTIMEOUT,
			ERROR_SNI_CAN1TXFIFOORE,
			ERROR_SNI_CAN1RXFIFOORE,				
			ERROR_SNI_CAN1RXMBOXORE,
			ERROR_SNI_CAN1BUSHALT,
			ERROR_SNI_UART3TXFIFO,
			ERROR_SNI_UART3RX,
			ERROR_SNI_UART3RXFIFO,
			ERROR_SNI_SOFTWAREERROR,
			ERROR_SNI_XPORTUDPTXFULL,
			ERROR_SNI_XPORTUDPRXFULL,
			ERROR_SNI_RESERVED37,
			ERROR_SNI_RESERVED38,
			ERROR_SNI_RESERVED39,
			ERROR_SNI_RESERVED40,
			ERROR_SNI_RESERVED41,
			ERROR_SNI_RESERVED42,
			ERROR_SNI_RESERVED43,
			ERROR_SNI_RESERVED44,
			ERROR_SNI_RESERVED45,
			ERROR_SNI_RESERVED46,
			ERROR_SNI_RESERVED47,
		}

        /// <summary>   Values that represent the Sni connection types. </summary>
        public enum enmSniType
        {
            /// <summary>
            /// These implicit values are NONE = 0, TCP = 1 and RS232 = 2, so NONE is also the
            /// default of an unset field of this type.
            /// </summary>
            NONE,
            TCP,
            RS232
        }

        #endregion
        #region SNIBackup

        /// <summary>   The Backup states of the Sni. </summary>
        private enum enmBackupState
        {
            /// <summary>
            /// States run in declaration order: START, then a SEND and a GET member for each of IP,
            /// subnet, gateway and DNS, then DONE. Each request therefore has one step for sending
            /// and one for reading the reply.
            /// </summary>
            START,

            SEND_REQUEST_IP,
            GET_REQUEST_IP,

            SEND_REQUEST_SUBNET,
            GET_REQUEST_SUBNET,

            SEND_REQUEST_GATEWAY,
            GET_REQUEST_GATEWAY,

            SEND_REQUEST_DNS,
            GET_REQUEST_DNS,

            /// <summary>
            /// DONE is the last member, directly after GET_REQUEST_DNS.
            /// </summary>
            DONE
        }
        /// <summary>   Values that represent Restore states of the Sni. </summary>
        private enum enmRestoreState
        {
            /// <summary>
            /// Restore has the same SEND and GET pairs as backup, with SET in place of REQUEST, in
            /// the same IP, subnet, gateway, DNS order.
            /// </summary>
            START,

            SEND_SET_IP,
            GET_SET_IP,

            SEND_SET_SUBNET,
            GET_SET_SUBNET,

            SEND_SET_GATEWAY,
            GET_SET_GATEWAY,

            SEND_SET_DNS,
            GET_SET_DNS,

            /// <summary>
            /// Unlike backup, restore adds two steps after the DNS set, RESET_XPORT and
            /// RESET_XPORT_WAIT, before reaching DONE.
            /// </summary>
            RESET_XPORT,
            RESET_XPORT_WAIT,

            DONE
        }
        /// <summary>   Handle additional backup data, IP network data. </summary>
        public class SniBackupExtraItem:BackupExtraItem
        {
            /// <summary>   IP address . </summary>
            private string ipAddress;
            /// <summary>   Subnet. </summary>
            private string subnet;
            /// <summary>   Gateway. </summary>
            private string gateway;
            /// <summary>   The DNS server. </summary>
            private string dnsServer;

            /// <summary>   Gets or sets the IP address. </summary>
            /// <value> The IP address. </value>
            public string IpAddress
            {
                // The four address properties are plain pass-throughs with no format check. Each
                // holds whatever string is assigned and stays null until set.
                get { return ipAddress; }
                set { ipAddress = value; }
            }

            /// <summary>   Gets or sets the subnet. </summary>
            /// <value> The subnet. </value>
            public string Subnet
            {
                get { return subnet; }
                set { subnet = value; }
            }

            /// <summary>   Gets or sets the gateway. </summary>
            /// <value> The gateway. </value>
            public string Gateway
            {
                get { return gateway; }
                set { gateway = value; }
            }

            /// <summary>   Gets or sets the DNS server. </summary>
            /// <value> The DNS server. </value>
            public string DnsServer
            {
                get { return dnsServer; }
                set { dnsServer = value; }
            }
        }

        #endregion

        /// <summary>
        /// Finds a setting by link name. It walks every table in dataSettingsTables in order, and
        /// inside each table walks its settings in order. The first setting whose LinkName matches
        /// wins, so when two tables hold the same name, the earlier table hides the later one.
        /// </summary>
        public override DataSetting GetDataSetting(string linkName)
        {
            // When dataSettingsTables is null, the loops are skipped and the lookup goes straight
            // to the base class.
            if (dataSettingsTables != null)
            {
                foreach (DataSettingTable dataSettingTable in dataSettingsTables)
                {
                    foreach (var item in dataSettingTable.DataSettings)
                    {
                        // String == compares ordinally and is case-sensitive, so a name that
                        // differs only in letter case will not match here and falls through to the
                        // base lookup.
                        if (item.LinkName == linkName)
                        {
                            return item;
                        }
                    }
                }
            }

            // Reached when the tables are null, empty, or hold no matching name. The base class
            // result, including whatever it returns when nothing is found, is passed back
            // unchanged.
            return base.GetDataSetting(linkName);
        }

        /// <summary>
        /// Finds a setting by link number, with the same search order and first-match rule as the
        /// name overload.
        /// </summary>
        public override DataSetting GetDataSetting(int linkNr)
        {
            if (dataSettingsTables != null)
            {
                foreach (DataSettingTable dataSettingTable in dataSettingsTables)
                {
                    foreach (var item in dataSettingTable.DataSettings)
                    {
                        // Links that share a number, such as the two names for 0x7017, resolve to
                        // whichever setting with that Link comes first.
                        if (item.Link == linkNr)
                        {
                            return item;
                        }
                    }
                }
            }

            // Falls back to the base lookup when no table setting has this number.
            return base.GetDataSetting(linkNr);
        }

        /// <summary>   Convert received device nr. This is used for the GUI </summary>
        /// <param name="device_nr">    The received device nr. </param>
        /// <returns>   Returns device number. Default, it looks into conf. </returns>
        public override int ConvertReceivedDeviceNr(int device_nr)
        {
            // Only an incoming 1002 is remapped; it becomes 1001.
            if (device_nr == 1002)
                return 1001;

            // Every other input, 1001 included, is ignored, and the device's own DeviceNr is
            // returned. For example, 5 or 1003 both yield this.DeviceNr.
            return this.DeviceNr;
        }
    }
}
