/*
 * Scankey2 describes one device type to the rest of the program: the numeric link addresses the
 * device answers to, its error codes, the outputs and tab pages shown for it, and the link numbers
 * used to unlock it. The Links enum is handed to the Scankey base class through the LinksType and
 * LinkPrefix overrides, while the LinkName* properties turn single members into their enum names.
 * Link values fall into numeric blocks: configuration from 0x2100 to 0x21EC, RAM values from
 * 0x2800 and actions from 0x2C00, with the unlock actions at 0x2C40 and up. The only mutable state
 * the class adds is the unlock status field read and written through IUnlockDevice.
 */
using TelriTor.Devices.Functions;
using TelriTor.Tabpages;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelriTor.Devices.DeviceParts;
using System.Xml.Serialization;
using System.Threading;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tabpages.Scankey;

namespace TelriTor.Devices
{
    /// <summary>
    /// Adds the Scankey2 link table, outputs, tab pages and unlock link numbers to Scankey, and
    /// implements IUnlockDevice through the UnlockStatus property and the four LinkUnlock* numbers.
    /// </summary>
    public class Scankey2 : Scankey, IUnlockDevice
    {
        /// <summary>
        /// Error codes run from 0 to 23 with no gaps; every member has an explicit value, so
        /// reordering members keeps the numbers, but renumbering one changes which name a numeric
        /// code maps to.
        /// </summary>
        public enum DeviceErrors
        {
            ERROR_DEVICE_NOTAVAILABLE = 0,
            ERROR_SCANKEY2_EEPROMADR = 1,
            ERROR_SCANKEY2_EEPROMREAD = 2,
            ERROR_SCANKEY2_EEPROMWRITE = 3,
            ERROR_SCANKEY2_CONFIG = 4,
            ERROR_SCANKEY2_CANTRANSMITBUFFER = 5,
            ERROR_SCANKEY2_CANRECEIVEBUFFER = 6,
            ERROR_SCANKEY2_CANTXMBOXORE = 7,
            ERROR_SCANKEY2_CANRXMBOXORE = 8,
            ERROR_SCANKEY2_CANBUSWARNING = 9,
            ERROR_SCANKEY2_CANBUSPASSIVE = 10,
            ERROR_SCANKEY2_CANBUSHALT = 11,
            ERROR_SCANKEY2_UART1TXFIFO = 12,
            ERROR_SCANKEY2_INPUTACTIVE = 13,
            ERROR_SCANKEY2_RTCNEW = 14,
            ERROR_SCANKEY2_RTCCOMM = 15,
            ERROR_SCANKEY2_TASKFIFOFULL = 16,
            ERROR_SCANKEY2_UART1RX = 17,
            ERROR_SCANKEY2_UART1RXFIFO = 18,
            ERROR_SCANKEY2_EEPROMRW = 19,
            ERROR_SCANKEY2_EEPROMBASE = 20,
            ERROR_SCANKEY2_CONFIGBASE = 21,
            ERROR_SCANKEY2_FIRSTBOOT = 22,
            ERROR_SCANKEY2_CONFIGPROTECT = 23,
        }

        /// <summary>
        /// Every member has an explicit value, and the steps between neighbours vary by block: 1
        /// for most configuration entries, 2 in the OUTTIME and UIRESERVED range, 4 in the
        /// LONGRESERVED range. A new member must fit into an existing gap without colliding with
        /// the next value.
        /// </summary>
        public enum Links
        {
            /// <summary>
            /// Configuration block starts here; DEVICEID and DEVICENR are 2 apart, so nothing can
            /// sit at 0x2101.
            /// </summary>
            LINK_SCANKEY2CFG_DEVICEID                 = 0x2100,     
            LINK_SCANKEY2CFG_DEVICENR                 = 0x2102,
            /// <summary>
            /// The name is split over two links, 0x2104 and 0x210A, six apart; LinkNameGetName
            /// below refers only to the first part.
            /// </summary>
            LINK_SCANKEY2CFG_NAME___00                = 0x2104,
            LINK_SCANKEY2CFG_NAME___01                = 0x210A,
            /// <summary>
            /// DEBUGLEVEL and SERIALNR are one apart, but the next entry is 0x2114, leaving 0x2112
            /// and 0x2113 unassigned after SERIALNR.
            /// </summary>
            LINK_SCANKEY2CFG_DEBUGLEVEL               = 0x2110,
            LINK_SCANKEY2CFG_SERIALNR                 = 0x2111,
            LINK_SCANKEY2CFG_CHRESERVED14             = 0x2114,
            LINK_SCANKEY2CFG_FIRMWAREVERSION          = 0x2115,
            /// <summary>
            /// Referenced by LinkNameCanBusSpeed.
            /// </summary>
            LINK_SCANKEY2CFG_CANSPEED                 = 0x2116,
            LINK_SCANKEY2CFG_CHRESERVED17             = 0x2117,
            LINK_SCANKEY2CFG_DIRECTSENDLOG            = 0x2118,
            LINK_SCANKEY2CFG_ENABLELOG                = 0x2119,
            LINK_SCANKEY2CFG_ENABLEDRIVERFUNCTION     = 0x211A,
            LINK_SCANKEY2CFG_CHRESERVED1B             = 0x211B,
            LINK_SCANKEY2CFG_CHRESERVED1C             = 0x211C,
            LINK_SCANKEY2CFG_CHRESERVED1D             = 0x211D,
            LINK_SCANKEY2CFG_CHRESERVED1E             = 0x211E,
            LINK_SCANKEY2CFG_OUTTYPEBUZZER            = 0x211F,
            LINK_SCANKEY2CFG_OUTTYPELOCK1             = 0x2120,
            LINK_SCANKEY2CFG_OUTTYPELOCK2             = 0x2121,
            LINK_SCANKEY2CFG_OUTTYPEREL1              = 0x2122,
            LINK_SCANKEY2CFG_OUTTYPEREL2              = 0x2123,
            LINK_SCANKEY2CFG_OUTTIMECLOCKLOCK1        = 0x2124,
            LINK_SCANKEY2CFG_OUTTIMECLOCKLOCK2        = 0x2125,
            LINK_SCANKEY2CFG_OUTTIMECLOCKENABLE1      = 0x2126,
            LINK_SCANKEY2CFG_OUTTIMECLOCKENABLE2      = 0x2127,
            LINK_SCANKEY2CFG_CLOCKYEAR                = 0x2128,
            LINK_SCANKEY2CFG_CLOCKNEW                 = 0x2129,
            LINK_SCANKEY2CFG_CLOCKSUMMERTIME          = 0x212A,
            LINK_SCANKEY2CFG_CLOCKOLDVAL3             = 0x212B,
            LINK_SCANKEY2CFG_CLOCKOLDVAL2             = 0x212C,
            LINK_SCANKEY2CFG_CLOCKOLDVAL1             = 0x212D,
            LINK_SCANKEY2CFG_CLOCKOLDVAL0             = 0x212E,
            LINK_SCANKEY2CFG_CHRESERVED2F             = 0x212F,
            LINK_SCANKEY2CFG_CLOCKNEWFACTORYADJUST    = 0x2130,
            LINK_SCANKEY2CFG_CLOCKLASTADJUST          = 0x2131,
            LINK_SCANKEY2CFG_CHRESERVED32             = 0x2132,
            LINK_SCANKEY2CFG_CHRESERVED33             = 0x2133,
            LINK_SCANKEY2CFG_CHRESERVED34             = 0x2134,
            LINK_SCANKEY2CFG_CHRESERVED35             = 0x2135,
            LINK_SCANKEY2CFG_CHRESERVED36             = 0x2136,
            LINK_SCANKEY2CFG_CHRESERVED37             = 0x2137,
            LINK_SCANKEY2CFG_INPUTOPEN1TYPE           = 0x2138,
            LINK_SCANKEY2CFG_INPUTOPEN1GROUP          = 0x2139,
            LINK_SCANKEY2CFG_INPUTOPEN2TYPE           = 0x213A,
            LINK_SCANKEY2CFG_INPUTOPEN2GROUP          = 0x213B,
            LINK_SCANKEY2CFG_INPUTOPEN2FUNCTION       = 0x213C,
            LINK_SCANKEY2CFG_CHRESERVED3D             = 0x213D,
            LINK_SCANKEY2CFG_CHRESERVED3E             = 0x213E,
            LINK_SCANKEY2CFG_CHRESERVED3F             = 0x213F,
            LINK_SCANKEY2CFG_DRIVERTIMEALARM          = 0x2140,
            LINK_SCANKEY2CFG_DRIVERTIMEHORN           = 0x2141,
            LINK_SCANKEY2CFG_CHRESERVED42             = 0x2142,
            LINK_SCANKEY2CFG_CHRESERVED43             = 0x2143,
            LINK_SCANKEY2CFG_CHRESERVED44             = 0x2144,
            LINK_SCANKEY2CFG_CHRESERVED45             = 0x2145,
            LINK_SCANKEY2CFG_CHRESERVED46             = 0x2146,
            LINK_SCANKEY2CFG_CHRESERVED47             = 0x2147,
            LINK_SCANKEY2CFG_CHRESERVED48             = 0x2148,
            LINK_SCANKEY2CFG_CHRESERVED49             = 0x2149,
            LINK_SCANKEY2CFG_CHRESERVED4A             = 0x214A,
            LINK_SCANKEY2CFG_CHRESERVED4B             = 0x214B,
            LINK_SCANKEY2CFG_CHRESERVED4C             = 0x214C,
            LINK_SCANKEY2CFG_CHRESERVED4D             = 0x214D,
            LINK_SCANKEY2CFG_CHRESERVED4E             = 0x214E,
            LINK_SCANKEY2CFG_CHRESERVED4F             = 0x214F,
            LINK_SCANKEY2CFG_CHRESERVED50             = 0x2150,
            LINK_SCANKEY2CFG_CHRESERVED51             = 0x2151,
            LINK_SCANKEY2CFG_CHRESERVED52             = 0x2152,
            LINK_SCANKEY2CFG_CHRESERVED53             = 0x2153,
            LINK_SCANKEY2CFG_CHRESERVED54             = 0x2154,
            LINK_SCANKEY2CFG_CHRESERVED55             = 0x2155,
            LINK_SCANKEY2CFG_CHRESERVED56             = 0x2156,
            LINK_SCANKEY2CFG_CHRESERVED57             = 0x2157,
            LINK_SCANKEY2CFG_CHRESERVED58             = 0x2158,
            LINK_SCANKEY2CFG_CHRESERVED59             = 0x2159,
            LINK_SCANKEY2CFG_CHRESERVED5A             = 0x215A,
            LINK_SCANKEY2CFG_CHRESERVED5B             = 0x215B,
            LINK_SCANKEY2CFG_CHRESERVED5C             = 0x215C,
            LINK_SCANKEY2CFG_CHRESERVED5D             = 0x215D,
            LINK_SCANKEY2CFG_CHRESERVED5E             = 0x215E,
            LINK_SCANKEY2CFG_CHRESERVED5F             = 0x215F,
            LINK_SCANKEY2CFG_CHRESERVED60             = 0x2160,
            LINK_SCANKEY2CFG_CHRESERVED61             = 0x2161,
            LINK_SCANKEY2CFG_CHRESERVED62             = 0x2162,
            LINK_SCANKEY2CFG_CHRESERVED63             = 0x2163,
            LINK_SCANKEY2CFG_CHRESERVED64             = 0x2164,
            LINK_SCANKEY2CFG_CHRESERVED65             = 0x2165,
            LINK_SCANKEY2CFG_CHRESERVED66             = 0x2166,
            LINK_SCANKEY2CFG_CHRESERVED67             = 0x2167,
            LINK_SCANKEY2CFG_CHRESERVED68             = 0x2168,
            LINK_SCANKEY2CFG_CHRESERVED69             = 0x2169,
            LINK_SCANKEY2CFG_CHRESERVED6A             = 0x216A,
            LINK_SCANKEY2CFG_CHRESERVED6B             = 0x216B,
            LINK_SCANKEY2CFG_CHRESERVED6C             = 0x216C,
            LINK_SCANKEY2CFG_CHRESERVED6D             = 0x216D,
            LINK_SCANKEY2CFG_CHRESERVED6E             = 0x216E,
            LINK_SCANKEY2CFG_CHRESERVED6F             = 0x216F,
            LINK_SCANKEY2CFG_CHRESERVED70             = 0x2170,
            LINK_SCANKEY2CFG_CHRESERVED71             = 0x2171,
            LINK_SCANKEY2CFG_CHRESERVED72             = 0x2172,
            LINK_SCANKEY2CFG_CHRESERVED73             = 0x2173,
            LINK_SCANKEY2CFG_CHRESERVED74             = 0x2174,
            LINK_SCANKEY2CFG_CHRESERVED75             = 0x2175,
            LINK_SCANKEY2CFG_CHRESERVED76             = 0x2176,
            LINK_SCANKEY2CFG_CHRESERVED77             = 0x2177,
            LINK_SCANKEY2CFG_CHRESERVED78             = 0x2178,
            LINK_SCANKEY2CFG_CHRESERVED79             = 0x2179,
            LINK_SCANKEY2CFG_CHRESERVED7A             = 0x217A,
            LINK_SCANKEY2CFG_CHRESERVED7B             = 0x217B,
            LINK_SCANKEY2CFG_CHRESERVED7C             = 0x217C,
            LINK_SCANKEY2CFG_CHRESERVED7D             = 0x217D,
            LINK_SCANKEY2CFG_CHRESERVED7E             = 0x217E,
            LINK_SCANKEY2CFG_CHRESERVED7F             = 0x217F,
            LINK_SCANKEY2CFG_CHRESERVED80             = 0x2180,
            LINK_SCANKEY2CFG_CHRESERVED81             = 0x2181,
            LINK_SCANKEY2CFG_CHRESERVED82             = 0x2182,
            LINK_SCANKEY2CFG_CHRESERVED83             = 0x2183,
            LINK_SCANKEY2CFG_CHRESERVED84             = 0x2184,
            LINK_SCANKEY2CFG_CHRESERVED85             = 0x2185,
            LINK_SCANKEY2CFG_CHRESERVED86             = 0x2186,
            LINK_SCANKEY2CFG_CHRESERVED87             = 0x2187,
            LINK_SCANKEY2CFG_CHRESERVED88             = 0x2188,
            LINK_SCANKEY2CFG_CHRESERVED89             = 0x2189,
            LINK_SCANKEY2CFG_CHRESERVED8A             = 0x218A,
            LINK_SCANKEY2CFG_CHRESERVED8B             = 0x218B,
            LINK_SCANKEY2CFG_CHRESERVED8C             = 0x218C,
            LINK_SCANKEY2CFG_CHRESERVED8D             = 0x218D,
            LINK_SCANKEY2CFG_CHRESERVED8E             = 0x218E,
            LINK_SCANKEY2CFG_CHRESERVED8F             = 0x218F,
            LINK_SCANKEY2CFG_CHRESERVED90             = 0x2190,
            LINK_SCANKEY2CFG_CHRESERVED91             = 0x2191,
            LINK_SCANKEY2CFG_CHRESERVED92             = 0x2192,
            LINK_SCANKEY2CFG_CHRESERVED93             = 0x2193,
            LINK_SCANKEY2CFG_CHRESERVED94             = 0x2194,
            LINK_SCANKEY2CFG_CHRESERVED95             = 0x2195,
            LINK_SCANKEY2CFG_CHRESERVED96             = 0x2196,
            LINK_SCANKEY2CFG_CHRESERVED97             = 0x2197,
            LINK_SCANKEY2CFG_CHRESERVED98             = 0x2198,
            LINK_SCANKEY2CFG_CHRESERVED99             = 0x2199,
            LINK_SCANKEY2CFG_CHRESERVED9A             = 0x219A,
            LINK_SCANKEY2CFG_CHRESERVED9B             = 0x219B,
            LINK_SCANKEY2CFG_CHRESERVED9C             = 0x219C,
            LINK_SCANKEY2CFG_CHRESERVED9D             = 0x219D,
            LINK_SCANKEY2CFG_CHRESERVED9E             = 0x219E,
            LINK_SCANKEY2CFG_CHRESERVED9F             = 0x219F,
            /// <summary>
            /// The OUTTIME links step by 2 from 0x21A0; getStdOutputs passes LOCK1, LOCK2, REL1 and
            /// REL2 as the fifth argument of the matching UnlockOutput.
            /// </summary>
            LINK_SCANKEY2CFG_OUTTIMELOCK1             = 0x21A0,
            LINK_SCANKEY2CFG_OUTTIMELOCK2             = 0x21A2,
            LINK_SCANKEY2CFG_OUTTIMEREL1              = 0x21A4,
            LINK_SCANKEY2CFG_OUTTIMEREL2              = 0x21A6,
            /// <summary>
            /// OUTTIMEBUZZER is not passed to the Buzzer output in getStdOutputs, which takes no
            /// fifth argument.
            /// </summary>
            LINK_SCANKEY2CFG_OUTTIMEBUZZER            = 0x21A8,
            LINK_SCANKEY2CFG_UIRESERVEDAA             = 0x21AA,
            LINK_SCANKEY2CFG_UIRESERVEDAC             = 0x21AC,
            LINK_SCANKEY2CFG_UIRESERVEDAE             = 0x21AE,
            LINK_SCANKEY2CFG_UIRESERVEDB0             = 0x21B0,
            LINK_SCANKEY2CFG_UIRESERVEDB2             = 0x21B2,
            LINK_SCANKEY2CFG_UIRESERVEDB4             = 0x21B4,
            LINK_SCANKEY2CFG_UIRESERVEDB6             = 0x21B6,
            LINK_SCANKEY2CFG_UIRESERVEDB8             = 0x21B8,
            LINK_SCANKEY2CFG_UIRESERVEDBA             = 0x21BA,
            LINK_SCANKEY2CFG_UIRESERVEDBC             = 0x21BC,
            LINK_SCANKEY2CFG_UIRESERVEDBE             = 0x21BE,
            LINK_SCANKEY2CFG_UIRESERVEDC0             = 0x21C0,
            LINK_SCANKEY2CFG_UIRESERVEDC2             = 0x21C2,
            LINK_SCANKEY2CFG_UIRESERVEDC4             = 0x21C4,
            LINK_SCANKEY2CFG_UIRESERVEDC6             = 0x21C6,
            LINK_SCANKEY2CFG_UIRESERVEDC8             = 0x21C8,
            LINK_SCANKEY2CFG_UIRESERVEDCA             = 0x21CA,
            LINK_SCANKEY2CFG_UIRESERVEDCC             = 0x21CC,
            LINK_SCANKEY2CFG_UIRESERVEDCE             = 0x21CE,
            /// <summary>
            /// From here the step is 4, so the last LONGRESERVED entry at 0x21E8 leaves 0x21E9 to
            /// 0x21EB before CHECKSUM.
            /// </summary>
            LINK_SCANKEY2CFG_LONGRESERVEDD0           = 0x21D0,
            LINK_SCANKEY2CFG_LONGRESERVEDD4           = 0x21D4,
            LINK_SCANKEY2CFG_LONGRESERVEDD8           = 0x21D8,
            LINK_SCANKEY2CFG_LONGRESERVEDDC           = 0x21DC,
            LINK_SCANKEY2CFG_LONGRESERVEDE0           = 0x21E0,
            LINK_SCANKEY2CFG_LONGRESERVEDE4           = 0x21E4,
            LINK_SCANKEY2CFG_LONGRESERVEDE8           = 0x21E8,
            /// <summary>
            /// Highest value of the configuration block.
            /// </summary>
            LINK_SCANKEY2CFG_CHECKSUM                 = 0x21EC,
            
            /// <summary>
            /// RAM block starts at 0x2800; TIME and DATE are 3 apart (0x280E, 0x2811), so inserting
            /// between them must keep that spacing.
            /// </summary>
            LINK_SCANKEY2RAM_BASE                     = 0x2800,
            LINK_SCANKEY2RAM_STATUS                   = 0x2801,
            LINK_SCANKEY2RAM_DATABUFFER               = 0x2802,
            LINK_SCANKEY2RAM_PINCHK                   = 0x2808,
            LINK_SCANKEY2RAM_GROUPBUFFER              = 0x280A,
            LINK_SCANKEY2RAM_BOOLBUFFER               = 0x280B,
            LINK_SCANKEY2RAM_KEYNRBUFFER              = 0x280C,
            LINK_SCANKEY2RAM_TIME                     = 0x280E,
            LINK_SCANKEY2RAM_DATE                     = 0x2811,
            LINK_SCANKEY2RAM_WEEKDAY                  = 0x2814,
            LINK_SCANKEY2RAM_SETWEEKDAY               = 0x2815,
            LINK_SCANKEY2RAM_LOGPOINTER               = 0x2816,
            
            /// <summary>
            /// Action block starts at 0x2C00; the next value after GETERRORS is 0x2C11, leaving
            /// 0x2C07 to 0x2C10 unassigned.
            /// </summary>
            LINK_SCANKEY2ACT_BASE                     = 0x2C00,
            LINK_SCANKEY2ACT_BOOT                     = 0x2C01,
            LINK_SCANKEY2ACT_FACTORY                  = 0x2C02,
            LINK_SCANKEY2ACT_ENTERPIN                 = 0x2C03,
            LINK_SCANKEY2ACT_TEST                     = 0x2C04,
            LINK_SCANKEY2ACT_CLEARERRORS              = 0x2C05,
            LINK_SCANKEY2ACT_GETERRORS                = 0x2C06,
            /// <summary>
            /// Every output built in getStdOutputs reads this single link, told apart only by its
            /// fourth argument.
            /// </summary>
            LINK_SCANKEY2ACT_DEVICEIOSTATUS           = 0x2C11,
            LINK_SCANKEY2ACT_READKEY_START            = 0x2C16,
            LINK_SCANKEY2ACT_READKEY_STOP             = 0x2C17,
            /// <summary>
            /// READKEY, ADDKEY, GETKEY and EDITKEY each come in three consecutive parts (__00,
            /// __01, __02); ScankeyConstants refers to the GETKEY parts and to the last part of
            /// ADDKEY and EDITKEY.
            /// </summary>
            LINK_SCANKEY2ACT_READKEY__00              = 0x2C18,
            LINK_SCANKEY2ACT_READKEY__01              = 0x2C19,
            LINK_SCANKEY2ACT_READKEY__02              = 0x2C1A,
            LINK_SCANKEY2ACT_ADDKEY__00               = 0x2C1B,
            LINK_SCANKEY2ACT_ADDKEY__01               = 0x2C1C,
            LINK_SCANKEY2ACT_ADDKEY__02               = 0x2C1D,
            LINK_SCANKEY2ACT_GETKEY__00               = 0x2C1E,
            LINK_SCANKEY2ACT_GETKEY__01               = 0x2C1F,
            LINK_SCANKEY2ACT_GETKEY__02               = 0x2C20,
            /// <summary>
            /// NEWKEYNR and DELETEKEY follow GETKEY__02 directly; DELETEKEY is also exposed as
            /// MSG_LINK_KEY_DEL_RESPONSE.
            /// </summary>
            LINK_SCANKEY2ACT_NEWKEYNR                 = 0x2C21,	
            LINK_SCANKEY2ACT_DELETEKEY                = 0x2C22,	
            LINK_SCANKEY2ACT_GETLOG__00               = 0x2C23,	
            LINK_SCANKEY2ACT_GETLOG__01               = 0x2C24,	
            LINK_SCANKEY2ACT_READLOG__00              = 0x2C25,	
            LINK_SCANKEY2ACT_READLOG__01              = 0x2C26,	
            LINK_SCANKEY2ACT_CLEARLOG                 = 0x2C27,
            /// <summary>
            /// Referenced by LinkNameGetTime.
            /// </summary>
            LINK_SCANKEY2ACT_GETRTCTIME               = 0x2C28,	
            LINK_SCANKEY2ACT_GETWEEKDAY               = 0x2C29,	
            LINK_SCANKEY2ACT_SETTIME                  = 0x2C2A,
            LINK_SCANKEY2ACT_SETWEEKDAY               = 0x2C2B,
            LINK_SCANKEY2ACT_SETDATE                  = 0x2C2C,
            LINK_SCANKEY2ACT_SETGROUP__00             = 0x2C2D,	
            LINK_SCANKEY2ACT_SETGROUP__01             = 0x2C2E,	
            LINK_SCANKEY2ACT_GETGROUP__00             = 0x2C2F,	
            LINK_SCANKEY2ACT_GETGROUP__01             = 0x2C30,
            LINK_SCANKEY2ACT_RESETKEYS                = 0x2C31,
            LINK_SCANKEY2ACT_RESETLOG                 = 0x2C32,
            LINK_SCANKEY2ACT_EDITKEY__00              = 0x2C33,
            LINK_SCANKEY2ACT_EDITKEY__01              = 0x2C34,
            LINK_SCANKEY2ACT_EDITKEY__02              = 0x2C35,
            
            /// <summary>
            /// Lies outside all 0x2xxx blocks, and unlike every other member its name does not
            /// begin with the LinkPrefix string "LINK_SCANKEY2".
            /// </summary>
            LINK_CONTINUE                             = 0x7800,
            
            /// <summary>
            /// The unlock links follow LINK_CONTINUE in the source but continue the action block
            /// numerically at 0x2C40 to 0x2C43; the four LinkUnlock* properties expose them as
            /// ints.
            /// </summary>
            LINK_SCANKEY2ACT_GETUNLOCKSTATUS          = 0x2C40,
            LINK_SCANKEY2ACT_UNLOCK                   = 0x2C41,
            LINK_SCANKEY2ACT_UNLOCKLONGSTART          = 0x2C42,
            LINK_SCANKEY2ACT_UNLOCKLONGSTOP           = 0x2C43,
            
            

        }

        /// <summary>
        /// Link numbers of the key replies, as constants so ScankeyPart.Key can switch on them: the
        /// three parts of a key (GETKEY__00 to __02) and the replies that confirm the last part of an
        /// added or edited key and a deleted key.
        /// </summary>
        public static class ScankeyConstants
        {
            /// <summary>
            /// The casts from enum to int are constant expressions, so these can be declared const
            /// and used as case labels; changing a Links value changes these constants with it.
            /// </summary>
            public const int MSG_LINK_KEY_RESPONSE_1 = (int)Links.LINK_SCANKEY2ACT_GETKEY__00;
            public const int MSG_LINK_KEY_RESPONSE_2 = (int)Links.LINK_SCANKEY2ACT_GETKEY__01;
            public const int MSG_LINK_KEY_RESPONSE_3 = (int)Links.LINK_SCANKEY2ACT_GETKEY__02;
            public const int MSG_LINK_KEY_ADD_RESPONSE = (int)Links.LINK_SCANKEY2ACT_ADDKEY__02;
            public const int MSG_LINK_KEY_UPDATE_RESPONSE = (int)Links.LINK_SCANKEY2ACT_EDITKEY__02;
            public const int MSG_LINK_KEY_DEL_RESPONSE = (int)Links.LINK_SCANKEY2ACT_DELETEKEY;
        }

        /// <summary>
        /// Gives the base class the enum type itself, so any member added to Links is part of what
        /// the base class receives here.
        /// </summary>
        protected override System.Type LinksType => typeof(Links);

        /// <summary>
        /// Every Links member name except LINK_CONTINUE begins with this text.
        /// </summary>
        protected override string LinkPrefix => "LINK_SCANKEY2";

        #region properties

        /// <summary>
        /// The static value serves code that has only the type; the instance override returns the
        /// same number, so both paths agree. Changing one without the other is not possible as long
        /// as DeviceId keeps returning DeviceID.
        /// </summary>
        public static int DeviceID => 16903;
        public override int DeviceId => DeviceID;

        /// <summary>
        /// Same text as DeviceType, but static, so it can be read without an instance.
        /// </summary>
        public static string GarrevexName => "Scankey2";

        public override string DeviceType => "Scankey2";

        public override string DeviceTypeName => "DEVICE_GARREVEX_SCANKEY2";

        /// <summary>
        /// The LinkName* properties return enum member names, not numbers: this one yields
        /// "LINK_SCANKEY2ACT_GETRTCTIME" rather than 0x2C28. XmlIgnore keeps all of them out of XML
        /// written by XmlSerializer.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetTime => Links.LINK_SCANKEY2ACT_GETRTCTIME.ToString();

        [XmlIgnore]
        public override string LinkNameGetDeviceNr => Links.LINK_SCANKEY2CFG_DEVICENR.ToString();

        [XmlIgnore]
        public override string LinkNameGetSerialNr => Links.LINK_SCANKEY2CFG_SERIALNR.ToString();

        /// <summary>
        /// Names only the first of the two name links (NAME___00).
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetName => Links.LINK_SCANKEY2CFG_NAME___00.ToString();

        [XmlIgnore]
        public override string LinkNameCanBusSpeed => Links.LINK_SCANKEY2CFG_CANSPEED.ToString();

        [XmlIgnore]
        public override string LinkNameDebugLevel => Links.LINK_SCANKEY2CFG_DEBUGLEVEL.ToString();

        #endregion

        #region unlock

        /// <summary>
        /// Backing field for UnlockStatus and the only state this class adds; because the property
        /// is XmlIgnore, an XML round trip does not carry it and a deserialized object starts with
        /// the enum's zero value.
        /// </summary>
        private enmUnlockStatus unlockStatus;

        [XmlIgnore]
        public enmUnlockStatus UnlockStatus
        {
            // Plain pass-through with no validation or change notification; any enmUnlockStatus
            // value is stored as given.
            get 
            {
                return unlockStatus;
            }
            set
            {
                unlockStatus = value;
            }
        }

        /// <summary>
        /// Unlike the LinkName* properties these give numbers, e.g. LinkUnlockStatus is 0x2C40 =
        /// 11328 and LinkUnlockLong is 0x2C42 = 11330.
        /// </summary>
        [XmlIgnore]
        public int LinkUnlockStatus => (int)Links.LINK_SCANKEY2ACT_GETUNLOCKSTATUS;
        [XmlIgnore]
        public int LinkUnlockNormal => (int)Links.LINK_SCANKEY2ACT_UNLOCK;
        /// <summary>
        /// LinkUnlockLong and LinkUnlockStop form a start/stop pair (UNLOCKLONGSTART and
        /// UNLOCKLONGSTOP).
        /// </summary>
        [XmlIgnore]
        public int LinkUnlockLong => (int)Links.LINK_SCANKEY2ACT_UNLOCKLONGSTART;
        [XmlIgnore]
        public int LinkUnlockStop => (int)Links.LINK_SCANKEY2ACT_UNLOCKLONGSTOP;

        #endregion

        #region constructor

        /// <summary>
        /// Adds nothing to the base constructor; a public parameterless constructor is also what
        /// XmlSerializer needs to create the object.
        /// </summary>
        public Scankey2() : base()
        {
        }

        #endregion

        #region common device functions

        /// <summary>
        /// Builds five outputs that all read LINK_SCANKEY2ACT_DEVICEIOSTATUS with the same third
        /// argument 1 and differ in the fourth: Lock 1 is 0, Lock 2 is 1, Relais 1 is 2, Relais 2
        /// is 3, Buzzer is 4. The array order (Lock 1, Lock 2, Buzzer, Relais 1, Relais 2) does not
        /// follow that argument, so position 2 in the returned array holds Buzzer with argument 4.
        /// Lock and relay outputs are UnlockOutput with their OUTTIME link; Buzzer is a plain
        /// Output. A new list and array is built on every call.
        /// </summary>
        protected override TelriTor.Devices.DeviceParts.Output[] getStdOutputs()
        {
            return new List<Output>()
            { 
                new UnlockOutput("Lock 1", (int)Links.LINK_SCANKEY2ACT_DEVICEIOSTATUS, 1,  0,   (int)Links.LINK_SCANKEY2CFG_OUTTIMELOCK1),
                new UnlockOutput("Lock 2", (int)Links.LINK_SCANKEY2ACT_DEVICEIOSTATUS, 1,  1,   (int)Links.LINK_SCANKEY2CFG_OUTTIMELOCK2),
                new Output("Buzzer", (int)Links.LINK_SCANKEY2ACT_DEVICEIOSTATUS, 1, 4),
                new UnlockOutput("Relais 1", (int)Links.LINK_SCANKEY2ACT_DEVICEIOSTATUS, 1, 2, (int)Links.LINK_SCANKEY2CFG_OUTTIMEREL1),
                new UnlockOutput("Relais 2", (int)Links.LINK_SCANKEY2ACT_DEVICEIOSTATUS, 1, 3, (int)Links.LINK_SCANKEY2CFG_OUTTIMEREL2)
            }.ToArray();
        }

        /// <summary>
        /// Returns nine tab pages with ids 0 to 8, all at LEVEL1; the id follows the order of the
        /// Add calls, so moving a line renumbers the pages after it.
        /// </summary>
        public override List<TabDef> GetTabPages()
        {
            List<TabDef> tabpageInputs = new List<TabDef>();
            int id = 0;
            // id++ hands out the current value and then advances it, so General gets 0, Keys 1 and
            // so on.
            tabpageInputs.Add(new TabDef(id++, typeof(Tabpages.General.tabPageGeneral),                   Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(tabPageScankeyKeys),                                Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(tabPageScankeyGroups),                              Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(tabPageScankeyLog),                                 Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(tabPageScankeyTimeClock),                           Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(Tabpages.General.tabPageClock),                     Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(tabPageScankeyIO),                                  Login.enmLoginLevel.LEVEL1));
            tabpageInputs.Add(new TabDef(id++, typeof(tabPageScankeyFactory),                             Login.enmLoginLevel.LEVEL1));
            // The last page uses id without ++, so Backup gets 8 and id is not advanced; a page
            // added after it needs id++ here, or both pages get 8.
            tabpageInputs.Add(new TabDef(id, typeof(Tabpages.Standard.tabPageBackup),                     Login.enmLoginLevel.LEVEL1));

            return tabpageInputs;
        }

        /// <summary>
        /// Empty override: for Scankey2 this does nothing for any resetType, and the base
        /// implementation is not called.
        /// </summary>
        public override void ResetToFactory(GarrevexDevice.enmFactoryResetType resetType)
        {
        }
        #endregion
    }
}
