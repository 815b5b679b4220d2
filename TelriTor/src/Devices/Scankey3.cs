/*
 * Describes the Scankey3 device to the rest of the program on top of the Scankey base class. The
 * Links enum holds three blocks of link numbers: configuration values from 0x3100, RAM values from
 * 0x3800 and action requests from 0x3C00. Overriding properties pass these on as member names to
 * the base class and as plain numbers to the IUnlockDevice interface. getStdOutputs and
 * getStdInputs bind the lock, relay, buzzer and manual-open input to these links, and GetTabPages
 * lists the pages shown for the device. ProcessMessages steps in only for the last-log reply,
 * attaching a decoded LogMessage to the base result.
 */
using TelriTor.Communication;
using TelriTor.Data;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Scankey;
using TelriTor.Tabpages.Scankey3;
using TelriTor.Tabpages.Standard;
using static TelriTor.Tabpages.TabDefinition;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace TelriTor.Devices
{
    /// <summary>
    /// Extends Scankey with the Scankey3 link map and fulfils IUnlockDevice through UnlockStatus
    /// and the four LinkUnlock* numbers, which all point into the 0x3C40 action range.
    /// </summary>
    public class Scankey3 : Scankey, IUnlockDevice
    {
        /// <summary>
        /// Alle Links der Sekond Config Area
        /// </summary>
        public enum Links
        {
            /// <summary>
            /// Configuration links run from here to the checksum at 0x31F0. Consecutive values are
            /// one apart wherever an entry is marked 1 byte, two apart for DEVICEID, DEVICENR and
            /// the UIRESERVED run, and four apart for SERIALNR and the LONGRESERVED run. Keep every
            /// value unique when adding members: if two members share a value, Enum.ToString on it
            /// may return either name, and the LinkName* properties below depend on that string.
            /// </summary>
            LINK_SCANKEY3CFG_DEVICEID							= 0x3100,
            LINK_SCANKEY3CFG_DEVICENR							= 0x3102,	//general device number
            /// <summary>
            /// The two name links are six apart (0x3104 and 0x310A), and SERIALNR comes six after
            /// the second one; LinkNameGetName reports only this first name link.
            /// </summary>
            LINK_SCANKEY3CFG_NAME___00                          = 0x3104,
            LINK_SCANKEY3CFG_NAME___01                          = 0x310A,
            /// <summary>
            /// SERIALNR is followed by DEBUGLEVEL four values later, at 0x3114; LinkNameGetSerialNr
            /// and LinkNameDebugLevel name these two members.
            /// </summary>
            LINK_SCANKEY3CFG_SERIALNR                           = 0x3110,
            LINK_SCANKEY3CFG_DEBUGLEVEL							= 0x3114,
            LINK_SCANKEY3CFG_FIRMWAREVERSION0					= 0x3115,
            LINK_SCANKEY3CFG_FIRMWAREVERSION1					= 0x3116,
            LINK_SCANKEY3CFG_CHRESERVED17                       = 0x3117,
            LINK_SCANKEY3CFG_CHRESERVED18						= 0x3118,	// 1 byte
            LINK_SCANKEY3CFG_ENABLELOG							= 0x3119,
            LINK_SCANKEY3CFG_CHRESERVED1A               		= 0x311A,
            LINK_SCANKEY3CFG_CHRESERVED1B						= 0x311B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED1C						= 0x311C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED1D                       = 0x311D,
            LINK_SCANKEY3CFG_CHRESERVED1E						= 0x311E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED1F						= 0x311F,	// 1 byte
            /// <summary>
            /// The three output type links at 0x3120 to 0x3122 appear in the same order, lock,
            /// relay, buzzer, as the outputs built in getStdOutputs, where the fourth constructor
            /// argument runs 0, 1, 2.
            /// </summary>
            LINK_SCANKEY3CFG_OUTPUTLOCK1TYPE				    = 0x3120,
            LINK_SCANKEY3CFG_OUTPUTREL1TYPE                     = 0x3121,
            LINK_SCANKEY3CFG_OUTPUTBUZZERTYPE                   = 0x3122,
            LINK_SCANKEY3CFG_CHRESERVED23						= 0x3123,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED24						= 0x3124,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED25						= 0x3125,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED26						= 0x3126,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED27						= 0x3127,	// 1 byte
            LINK_SCANKEY3CFG_INPUTOPEN1TYPE                     = 0x3128,
            LINK_SCANKEY3CFG_INPUTOPEN1LINK                     = 0x3129,	// 1 bytes
            LINK_SCANKEY3CFG_CHRESERVED2A						= 0x312A,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED2B						= 0x312B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED2C						= 0x312C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED2D						= 0x312D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED2E						= 0x312E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED2F						= 0x312F,	// 1 byte
            LINK_SCANKEY3CFG_TIMEOUTLEDNETWORK				    = 0x3130,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED31						= 0x3131,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED32						= 0x3132,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED33						= 0x3133,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED34						= 0x3134,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED35						= 0x3135,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED36						= 0x3136,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED37						= 0x3137,	// 1 byte
            /// <summary>
            /// The clock settings take five consecutive links, 0x3138 to 0x313C, followed by three
            /// reserved single bytes up to 0x313F.
            /// </summary>
            LINK_SCANKEY3CFG_CLOCKYEAR                          = 0x3138,	// 1 byte
            LINK_SCANKEY3CFG_CLOCKNEW							= 0x3139,
            LINK_SCANKEY3CFG_CLOCKSUMMERTIME					= 0x313A,
            LINK_SCANKEY3CFG_CLOCKNEWFACTORYADJUST              = 0x313B,
            LINK_SCANKEY3CFG_CLOCKLASTADJUST                    = 0x313C,
            LINK_SCANKEY3CFG_CHRESERVED3D						= 0x313D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED3E						= 0x313E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED3F						= 0x313F,	// 1 byte
            /// <summary>
            /// One single-byte link per group, 24 in all, from 0x3140 to 0x3157; group n sits at
            /// 0x3140 + n - 1, so group 10 is 0x3149 and group 24 is 0x3157.
            /// </summary>
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK01				= 0x3140,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK02				= 0x3141,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK03				= 0x3142,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK04				= 0x3143,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK05				= 0x3144,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK06				= 0x3145,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK07				= 0x3146,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK08				= 0x3147,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK09				= 0x3148,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK10				= 0x3149,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK11				= 0x314A,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK12				= 0x314B,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK13				= 0x314C,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK14				= 0x314D,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK15				= 0x314E,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK16				= 0x314F,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK17				= 0x3150,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK18				= 0x3151,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK19				= 0x3152,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK20				= 0x3153,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK21				= 0x3154,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK22				= 0x3155,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK23				= 0x3156,	// 1 byte
            LINK_SCANKEY3CFG_USEGROUPASTIMECLOCK24				= 0x3157,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED58						= 0x3158,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED59						= 0x3159,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED5A						= 0x315A,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED5B						= 0x315B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED5C						= 0x315C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED5D						= 0x315D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED5E						= 0x315E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED5F						= 0x315F,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED60						= 0x3160,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED61						= 0x3161,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED62						= 0x3162,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED63						= 0x3163,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED64						= 0x3164,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED65						= 0x3165,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED66						= 0x3166,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED67						= 0x3167,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED68						= 0x3168,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED69						= 0x3169,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED6A						= 0x316A,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED6B						= 0x316B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED6C						= 0x316C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED6D						= 0x316D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED6E						= 0x316E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED6F						= 0x316F,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED70						= 0x3170,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED71						= 0x3171,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED72						= 0x3172,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED73						= 0x3173,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED74						= 0x3174,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED75						= 0x3175,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED76						= 0x3176,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED77						= 0x3177,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED78						= 0x3178,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED79						= 0x3179,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED7A						= 0x317A,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED7B						= 0x317B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED7C						= 0x317C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED7D						= 0x317D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED7E						= 0x317E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED7F						= 0x317F,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED80						= 0x3180,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED81						= 0x3181,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED82						= 0x3182,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED83						= 0x3183,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED84						= 0x3184,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED85						= 0x3185,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED86						= 0x3186,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED87						= 0x3187,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED88						= 0x3188,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED89						= 0x3189,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED8A						= 0x318A,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED8B						= 0x318B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED8C						= 0x318C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED8D						= 0x318D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED8E						= 0x318E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED8F						= 0x318F,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED90						= 0x3190,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED91						= 0x3191,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED92						= 0x3192,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED93						= 0x3193,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED94						= 0x3194,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED95						= 0x3195,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED96						= 0x3196,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED97						= 0x3197,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED98						= 0x3198,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED99						= 0x3199,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED9A						= 0x319A,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED9B						= 0x319B,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED9C						= 0x319C,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED9D						= 0x319D,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED9E						= 0x319E,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVED9F						= 0x319F,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA0						= 0x31A0,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA1						= 0x31A1,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA2						= 0x31A2,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA3						= 0x31A3,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA4						= 0x31A4,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA5						= 0x31A5,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA6						= 0x31A6,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA7						= 0x31A7,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA8						= 0x31A8,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDA9						= 0x31A9,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDAA						= 0x31AA,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDAB						= 0x31AB,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDAC						= 0x31AC,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDAD						= 0x31AD,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDAE						= 0x31AE,	// 1 byte
            LINK_SCANKEY3CFG_CHRESERVEDAF						= 0x31AF,	// 1 byte
            /// <summary>
            /// The drive time links step by two from 0x31B0; LOCK1 and REL1 are passed to the
            /// UnlockOutput instances in getStdOutputs, one per output.
            /// </summary>
            LINK_SCANKEY3CFG_DRIVETIMELOCK1				        = 0x31B0,
            LINK_SCANKEY3CFG_DRIVETIMEREL1						= 0x31B2,
            LINK_SCANKEY3CFG_DRIVETIMEBUZZER					= 0x31B4,
            LINK_SCANKEY3CFG_UIRESERVEDB6						= 0x31B6,
            LINK_SCANKEY3CFG_UIRESERVEDB8						= 0x31B8,
            LINK_SCANKEY3CFG_UIRESERVEDBA						= 0x31BA,
            LINK_SCANKEY3CFG_UIRESERVEDBC						= 0x31BC,
            LINK_SCANKEY3CFG_UIRESERVEDBE						= 0x31BE,
            LINK_SCANKEY3CFG_UIRESERVEDC0						= 0x31C0,
            LINK_SCANKEY3CFG_UIRESERVEDC2						= 0x31C2,
            LINK_SCANKEY3CFG_UIRESERVEDC4						= 0x31C4,
            LINK_SCANKEY3CFG_UIRESERVEDC6						= 0x31C6,
            LINK_SCANKEY3CFG_UIRESERVEDC8						= 0x31C8,
            LINK_SCANKEY3CFG_UIRESERVEDCA						= 0x31CA,
            LINK_SCANKEY3CFG_UIRESERVEDCC						= 0x31CC,
            LINK_SCANKEY3CFG_UIRESERVEDCE						= 0x31CE,
            /// <summary>
            /// LinkNameCanBusSpeed returns this member's name; it sits between two runs of reserved
            /// two-step entries.
            /// </summary>
            LINK_SCANKEY3CFG_CANBUSSPEED				        = 0x31D0,
            LINK_SCANKEY3CFG_UIRESERVEDD2						= 0x31D2,
            LINK_SCANKEY3CFG_UIRESERVEDD4						= 0x31D4,
            LINK_SCANKEY3CFG_UIRESERVEDD6						= 0x31D6,
            LINK_SCANKEY3CFG_UIRESERVEDD8						= 0x31D8,
            LINK_SCANKEY3CFG_UIRESERVEDDA						= 0x31DA,
            LINK_SCANKEY3CFG_UIRESERVEDDC						= 0x31DC,
            LINK_SCANKEY3CFG_UIRESERVEDDE						= 0x31DE,
            /// <summary>
            /// The four LONGRESERVED links are four apart, so the last one, at 0x31EC, is followed
            /// by the checksum four values later at 0x31F0.
            /// </summary>
            LINK_SCANKEY3CFG_LONGRESERVEDE0						= 0x31E0,
            LINK_SCANKEY3CFG_LONGRESERVEDE4						= 0x31E4,
            LINK_SCANKEY3CFG_LONGRESERVEDE8						= 0x31E8,
            LINK_SCANKEY3CFG_LONGRESERVEDEC						= 0x31EC,

            /// <summary>
            /// CHECKSUM is the highest configuration link; any member added to the configuration
            /// block has to stay below 0x31F0 to keep the ordering of this block.
            /// </summary>
            LINK_SCANKEY3CFG_CHECKSUM                           = 0x31F0,

            /// <summary>
            /// RAM links start at 0x3800; INPUT and OUTPUT are two apart, and OUTPUT is the one
            /// link shared by all three standard outputs.
            /// </summary>
            LINK_SCANKEY3RAM_BASE                               = 0x3800,
            LINK_SCANKEY3RAM_RESERVED                           = 0x3801,
            LINK_SCANKEY3RAM_INPUT                              = 0x3802,
            LINK_SCANKEY3RAM_OUTPUT                             = 0x3804,

            /// <summary>
            /// Action links start at 0x3C00; the key, log, clock, group, unlock and test requests
            /// below all lie in this block.
            /// </summary>
            LINK_SCANKEY3ACT_BASE						= 0x3C00,
            LINK_SCANKEY3ACT_REBOOT						= 0x3C01,

            /// <summary>
            /// Device errors are reported through three links of 16 codes each, which matches the
            /// 48 codes 0 to 47 in DeviceErrors. For example ERROR_SCANKEY3_PANELTEMP1, value 18,
            /// falls in the range 16..31 that DEVICEERRORS1 covers.
            /// </summary>
            LINK_SCANKEY3ACT_CLEARERRORS                = 0x3C08,
            LINK_SCANKEY3ACT_DEVICEERRORS0				= 0x3C0A,   // 16 Fehler 0..15
            LINK_SCANKEY3ACT_DEVICEERRORS1				= 0x3C0B,   // 16 Fehler 16..31
            LINK_SCANKEY3ACT_DEVICEERRORS2				= 0x3C0C,   // 16 Fehler 32..47
            LINK_SCANKEY3ACT_RESETALLGROUPS             = 0x3C0E,
            LINK_SCANKEY3ACT_FACTORYDEFAULTS            = 0x3C0F,

            LINK_SCANKEY3ACT_DEVICESTATUS				= 0x3C10,
            LINK_SCANKEY3ACT_DEVICEIOSTATUS             = 0x3C11,

            /// <summary>
            /// READKEY_START and READKEY_STOP are adjacent, and the three numbered READKEY messages
            /// follow directly at 0x3C18 to 0x3C1A.
            /// </summary>
            LINK_SCANKEY3ACT_READKEY_START              = 0x3C16,
            LINK_SCANKEY3ACT_READKEY_STOP               = 0x3C17,
            LINK_SCANKEY3ACT_READKEY__00                = 0x3C18,    // msg 0: wait for key
            LINK_SCANKEY3ACT_READKEY__01                = 0x3C19,    // msg 1: add new key
            LINK_SCANKEY3ACT_READKEY__02                = 0x3C1A,    // msg 2: delete key

            /// <summary>
            /// Three consecutive links; only the last one, ADDKEY__02, is exposed as
            /// ScankeyConstants.MSG_LINK_KEY_ADD_RESPONSE.
            /// </summary>
            LINK_SCANKEY3ACT_ADDKEY__00                 = 0x3C1B,
            LINK_SCANKEY3ACT_ADDKEY__01                 = 0x3C1C,
            LINK_SCANKEY3ACT_ADDKEY__02                 = 0x3C1D,

            /// <summary>
            /// GETKEY__00 to __02 become MSG_LINK_KEY_RESPONSE_1 to _3 in ScankeyConstants, so
            /// renumbering them changes those case labels too.
            /// </summary>
            LINK_SCANKEY3ACT_GETKEY__00                 = 0x3C1E,
            LINK_SCANKEY3ACT_GETKEY__01                 = 0x3C1F,
            LINK_SCANKEY3ACT_GETKEY__02                 = 0x3C20,
            LINK_SCANKEY3ACT_NEWKEYNR                   = 0x3C21,
            LINK_SCANKEY3ACT_DELETEKEY                  = 0x3C22,

            LINK_SCANKEY3ACT_GETLOG__00                 = 0x3C23,
            LINK_SCANKEY3ACT_GETLOG__01                 = 0x3C24,
            LINK_SCANKEY3ACT_READLOG__00                = 0x3C25,
            LINK_SCANKEY3ACT_READLOG__01                = 0x3C26,
            LINK_SCANKEY3ACT_CLEARLOG                   = 0x3C27,

            LINK_SCANKEY3ACT_GETRTCTIME					= 0x3C28,   // read the current time
            LINK_SCANKEY3ACT_GETWEEKDAY                 = 0x3C29,
            LINK_SCANKEY3ACT_SETTIME					= 0x3C2A,   // set the current time
            LINK_SCANKEY3ACT_SETWEEKDAY                 = 0x3C2B,
            LINK_SCANKEY3ACT_SETDATE					= 0x3C2C,   // set the current date

            /// <summary>
            /// Setting and reading a group each use two consecutive links, SET at 0x3C2D and 0x3C2E
            /// and GET at 0x3C2F and 0x3C30.
            /// </summary>
            LINK_SCANKEY3ACT_SETGROUP__00               = 0x3C2D,
            LINK_SCANKEY3ACT_SETGROUP__01               = 0x3C2E,
            LINK_SCANKEY3ACT_GETGROUP__00               = 0x3C2F,
            LINK_SCANKEY3ACT_GETGROUP__01               = 0x3C30,

            LINK_SCANKEY3ACT_RESETKEYS                  = 0x3C31,

            LINK_SCANKEY3ACT_RESETLOG                   = 0x3C32,
            /// <summary>
            /// Of the three edit links only EDITKEY__02 is exported, as
            /// MSG_LINK_KEY_UPDATE_RESPONSE.
            /// </summary>
            LINK_SCANKEY3ACT_EDITKEY__00				= 0x3C33,   // edit key
            LINK_SCANKEY3ACT_EDITKEY__01				= 0x3C34,   // edit key
            LINK_SCANKEY3ACT_EDITKEY__02				= 0x3C35,

            /// <summary>
            /// These four links are what LinkUnlockStatus, LinkUnlockNormal, LinkUnlockLong and
            /// LinkUnlockStop return, and UNLOCKMANUALOPEN below is the link of the Open 1 input.
            /// </summary>
            LINK_SCANKEY3ACT_GETUNLOCKSTATUS            = 0x3C40,   //**POS** hardware status request
            LINK_SCANKEY3ACT_UNLOCKSHORT                = 0x3C41,   //**POS** short unlock (default)
            LINK_SCANKEY3ACT_UNLOCKLONGSTART            = 0x3C42,   //**CPN** long unlock start
            LINK_SCANKEY3ACT_UNLOCKLONGSTOP             = 0x3C43,   //**CPN** long unlock stop

            LINK_SCANKEY3ACT_UNLOCKMANUALOPEN           = 0x3C48,   //**CPN** manual open request from outside

            /// <summary>
            /// ProcessMessages gives special handling only to a batch whose first message carries
            /// GETLASTLOG___00; a batch starting with ___01 goes to the base class unchanged.
            /// </summary>
            LINK_SCANKEY3ACT_GETLASTLOG___00            = 0x3C50,
            LINK_SCANKEY3ACT_GETLASTLOG___01            = 0x3C51,

            LINK_SCANKEY3ACT_TESTLOG                    = 0x3C52,

            LINK_SCANKEY3ACT_TESTOUTPUTOFF          = 0x3C80,
            LINK_SCANKEY3ACT_TESTOUTPUTON           = 0x3C81,
            LINK_SCANKEY3ACT_TESTOUTPUTEND          = 0x3C82,
            LINK_SCANKEY3ACT_CHANGEDEVICENR         = 0x3C83,
            LINK_SCANKEY3ACT_GETSERIALNR            = 0x3C84,
            LINK_SCANKEY3ACT_MESSAGEERROR		= 0x1CAE,
        }

        /// <summary>
        /// Error codes count up from 0 with no gaps, so ERROR_SCANKEY3_LISTSIZE equals 48, the
        /// number of codes before it. Inserting a code shifts every later value and LISTSIZE with
        /// it.
        /// </summary>
        public enum DeviceErrors
        {
            ERROR_SCANKEY3_NONE = 0,
            ERROR_SCANKEY3_FIRSTBOOT,
            ERROR_SCANKEY3_EEPROMADR,
            ERROR_SCANKEY3_EEPROMRW,
            ERROR_SCANKEY3_EEPROMBASE,
            ERROR_SCANKEY3_TIMER16HANDLER,
            ERROR_SCANKEY3_CONFIG,
            ERROR_SCANKEY3_CONFIGBASE,
            ERROR_SCANKEY3_UART2RXFIFO,
            ERROR_SCANKEY3_UART2TXFIFO,
            ERROR_SCANKEY3_UART3RXFIFO,
            ERROR_SCANKEY3_UART3TXFIFO,
            ERROR_SCANKEY3_UART7RXFIFO,
            ERROR_SCANKEY3_UART7TXFIFO,
            ERROR_SCANKEY3_CANBUSHALT,
            ERROR_SCANKEY3_DOUBLEDEVICENRCTRL,
            ERROR_SCANKEY3_RTCCOMM,
            ERROR_SCANKEY3_RTCNEW,
            ERROR_SCANKEY3_PANELTEMP1,
            ERROR_SCANKEY3_PANELTEMP2,
            ERROR_SCANKEY3_PANELTEMP3,
            ERROR_SCANKEY3_PANELTEMP4,
            ERROR_SCANKEY3_ROOMTEMP1,
            ERROR_SCANKEY3_ROOMTEMP2,
            ERROR_SCANKEY3_ROOMTEMP3,
            ERROR_SCANKEY3_ROOMTEMP4,
            ERROR_SCANKEY3_RESERVED26,
            ERROR_SCANKEY3_RESERVED27,
            ERROR_SCANKEY3_RESERVED28,
            ERROR_SCANKEY3_RESERVED29,
            ERROR_SCANKEY3_RESERVED30,
            ERROR_SCANKEY3_RESERVED31,
            ERROR_SCANKEY3_RESERVED32,
            ERROR_SCANKEY3_RESERVED33,
            ERROR_SCANKEY3_RESERVED34,
            ERROR_SCANKEY3_RESERVED35,
            ERROR_SCANKEY3_RESERVED36,
            ERROR_SCANKEY3_RESERVED37,
            ERROR_SCANKEY3_RESERVED38,
            ERROR_SCANKEY3_RESERVED39,
            ERROR_SCANKEY3_RESERVED40,
            ERROR_SCANKEY3_RESERVED41,
            ERROR_SCANKEY3_RESERVED42,
            ERROR_SCANKEY3_RESERVED43,
            ERROR_SCANKEY3_RESERVED44,
            ERROR_SCANKEY3_RESERVED45,
            ERROR_SCANKEY3_RESERVED46,
            ERROR_SCANKEY3_RESERVED47,
            ERROR_SCANKEY3_LISTSIZE,
        }

        /// <summary>
        /// Link numbers of the key replies, as constants so ScankeyPart.Key can switch on them: the
        /// three parts of a key (GETKEY__00 to __02) and the replies that confirm the last part of an
        /// added or edited key and a deleted key.
        /// </summary>
        public static class ScankeyConstants
        {
            /// <summary>
            /// Casting an enum member to int is a constant expression, which is what allows these
            /// values to be const and to serve as case labels.
            /// </summary>
            public const int MSG_LINK_KEY_RESPONSE_1 = (int)Links.LINK_SCANKEY3ACT_GETKEY__00;
            public const int MSG_LINK_KEY_RESPONSE_2 = (int)Links.LINK_SCANKEY3ACT_GETKEY__01;
            public const int MSG_LINK_KEY_RESPONSE_3 = (int)Links.LINK_SCANKEY3ACT_GETKEY__02;
            /// <summary>
            /// The add and update replies use the last link of their three-link groups, while the
            /// delete reply uses the single DELETEKEY link.
            /// </summary>
            public const int MSG_LINK_KEY_ADD_RESPONSE = (int)Links.LINK_SCANKEY3ACT_ADDKEY__02;
            public const int MSG_LINK_KEY_UPDATE_RESPONSE = (int)Links.LINK_SCANKEY3ACT_EDITKEY__02;
            public const int MSG_LINK_KEY_DEL_RESPONSE = (int)Links.LINK_SCANKEY3ACT_DELETEKEY;
        }

        /// <summary>
        /// Gives the base class the enum type that holds this device's links in place of the
        /// Scankey one.
        /// </summary>
        protected override System.Type LinksType => typeof(Links);

        /// <summary>
        /// Every member of Links begins with this prefix, in the CFG, RAM and ACT blocks alike, so
        /// a new member must keep it to match.
        /// </summary>
        protected override string LinkPrefix => "LINK_SCANKEY3";

        /// <summary>
        /// The new modifier hides the static DeviceID of the base class, so code that names
        /// Scankey3.DeviceID gets this value while code holding only a base reference needs the
        /// virtual DeviceId below.
        /// </summary>
        public static new int DeviceID
        {
            get { return 0x4223; }  // 0x4223 = 16931
        }

        /// <summary>
        /// Virtual counterpart of the static DeviceID, so a Scankey3 reached through a base
        /// reference still reports 0x4223.
        /// </summary>
        public override int DeviceId
        {
            get
            {
                return DeviceID;
            }
        }

        /// <summary>
        /// Hides the base class's static name in the same way as DeviceID; DeviceType returns it
        /// for instances.
        /// </summary>
        public static new string GarrevexName
        {
            get { return "Scankey3"; }
        }

        /// <summary>
        /// Instance access to GarrevexName, so every Scankey3 reports the type string "Scankey3".
        /// </summary>
        public override string DeviceType
        {
            get
            {
                return GarrevexName;
            }
        }

        /// <summary>
        /// A separate fixed string from GarrevexName; the two properties are kept apart and return
        /// different text.
        /// </summary>
        public override string DeviceTypeName
        {
            get
            {
                return "DEVICE_GARREVEX_SCANKEY3";
            }
        }

        //Interface GarrevexDevice
        [XmlIgnore]
        public override string LinkNameGetTime
        {
            // Enum.ToString on a named member returns the member's identifier, here
            // "LINK_SCANKEY3ACT_GETRTCTIME", so renaming the member changes this string.
            get
            {
                return Links.LINK_SCANKEY3ACT_GETRTCTIME.ToString();
            }
        }

        /// <summary>
        /// XmlIgnore keeps these computed names out of XmlSerializer output; they come from the
        /// Links enum on every read and have no setter to restore.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr
        {
            get { return Links.LINK_SCANKEY3CFG_DEVICENR.ToString(); }
        }

        [XmlIgnore]
        public override string LinkNameGetSerialNr
        {
            get { return Links.LINK_SCANKEY3CFG_SERIALNR.ToString(); }
        }

        [XmlIgnore]
        public override string LinkNameGetName
        {
            get { return Links.LINK_SCANKEY3CFG_NAME___00.ToString(); }
        }

        [XmlIgnore]
        public override string LinkNameCanBusSpeed
        {
            get { return Links.LINK_SCANKEY3CFG_CANBUSSPEED.ToString(); }
        }

        [XmlIgnore]
        public override string LinkNameDebugLevel
        {
            get { return Links.LINK_SCANKEY3CFG_DEBUGLEVEL.ToString(); }
        }

        /// <summary>
        /// Backing field of UnlockStatus; until something sets it, it holds the enum's default,
        /// numeric value 0.
        /// </summary>
        private enmUnlockStatus unlockStatus;
		//Interface IUnlockDevice
        [XmlIgnore]
		public enmUnlockStatus UnlockStatus
		{
			get { return unlockStatus; }
			set { unlockStatus = value; }
		}

        /// <summary>
        /// Unlike the LinkName* properties, the IUnlockDevice links are returned as numbers, by
        /// casting the enum member to int.
        /// </summary>
        [XmlIgnore]
        public int LinkUnlockStatus
        {
            get { return (int)Links.LINK_SCANKEY3ACT_GETUNLOCKSTATUS; }
        }

        [XmlIgnore]
        public int LinkUnlockNormal
        {
            get { return (int)Links.LINK_SCANKEY3ACT_UNLOCKSHORT; }
        }

        [XmlIgnore]
        public int LinkUnlockLong
        {
            get { return (int)Links.LINK_SCANKEY3ACT_UNLOCKLONGSTART; }
        }

        [XmlIgnore]
        public int LinkUnlockStop
        {
            get { return (int)Links.LINK_SCANKEY3ACT_UNLOCKLONGSTOP; }
        }

        /// <summary>
        /// A public parameterless constructor is what XmlSerializer needs to recreate the object;
        /// no fields are set here, so unlockStatus starts at its default.
        /// </summary>
        public Scankey3()
        {
        }

        /// <summary>
        /// All three outputs use the RAM OUTPUT link and differ in the fourth argument, 0, 1 and 2.
        /// Lock 1 and Relais 1 are UnlockOutput instances that also take their drive time links,
        /// whereas the buzzer is a plain Output. A new array is built on each call.
        /// </summary>
        protected override Output[] getStdOutputs()
        {
            return new List<Output>()
            {
                new UnlockOutput("Lock 1", (int)Links.LINK_SCANKEY3RAM_OUTPUT, 0,0,(int)Links.LINK_SCANKEY3CFG_DRIVETIMELOCK1),
                new UnlockOutput("Relais 1", (int)Links.LINK_SCANKEY3RAM_OUTPUT, 0,1,(int)Links.LINK_SCANKEY3CFG_DRIVETIMEREL1),
                new Output("Buzzer", (int)Links.LINK_SCANKEY3RAM_OUTPUT, 0,2),
            }.ToArray();
        }

        /// <summary>
        /// The single standard input is bound to the action link UNLOCKMANUALOPEN, not to the RAM
        /// INPUT link at 0x3802.
        /// </summary>
        protected override Input[] getStdInputs()
        {
            return new List<Input>()
            {
                new OpenInput("Open 1",(int)Links.LINK_SCANKEY3ACT_UNLOCKMANUALOPEN,0),
            }.ToArray();
        }

        /// <summary>
        /// Liefert alle Tabpages, die standardmäßig
        /// am Scankey3 angezeigt werden.
        /// </summary>
		public override List<TabDef> GetTabPages()
		{
            // Nine pages with indexes 0 to 8, all at LEVEL1. A new list is returned on each call,
            // so callers can change it without affecting later calls.
            return new List<TabDef>() {
                new TabDef(0, typeof(tabPageGeneral), Login.enmLoginLevel.LEVEL1),
                new TabDef(1, typeof(tabPageUnlock), Login.enmLoginLevel.LEVEL1),
                new TabDef(2, typeof(tabPageScankeyKeys),Login.enmLoginLevel.LEVEL1),
                new TabDef(3, typeof(tabPageScankeyGroups),Login.enmLoginLevel.LEVEL1),
                new TabDef(4, typeof(tabPageScankeyLog),Login.enmLoginLevel.LEVEL1),
                new TabDef(5, typeof(tabPageClock),Login.enmLoginLevel.LEVEL1),
                new TabDef(6, typeof(tabPageScankey3IO),Login.enmLoginLevel.LEVEL1),
                new TabDef(7, typeof(tabPageScankeyFactory),Login.enmLoginLevel.LEVEL1),
                new TabDef(8, typeof(tabPageBackup),Login.enmLoginLevel.LEVEL1),
            };
		}

        public override ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            // The first message decides the case, so an empty list makes the List indexer throw
            // ArgumentOutOfRangeException before the switch runs.
            int link = messages[0].Link;
            // Only the last-log link gets its own case; every other link, including
            // GETLASTLOG___01, falls through to default.
            switch (link)
            {
                //Loggingtag abholen
                case (int)Links.LINK_SCANKEY3ACT_GETLASTLOG___00:
                    // The base class builds the ControlData first, and the log fields are then
                    // laid over its result.
                    ControlData customcontrol = base.ProcessMessages(messages, unit);
                    // The LogMessage is built from the whole message list, not only from the first
                    // message.
                    LogMessage logMessage = LogMessage.CreateLogMessage(messages);
                    // Both checks are needed: a null LogMessage has nothing to attach, and a null
                    // base result has nowhere to put it. In either case the base result is
                    // returned as it is.
                    if (logMessage != null && customcontrol != null)
                    {
                        customcontrol.ObjectValue = logMessage;
                        customcontrol.StringValue = logMessage.GetStatusString();
                    }
                    // A LogMessage is attached only when both objects exist, and in that case
                    // StringValue is its status string.
                    return customcontrol;
                default:
                    // All other replies are handled by the base class, with the same messages and
                    // unit flag.
                    return base.ProcessMessages(messages, unit);
            }
        }

        public override void ResetToFactory(enmFactoryResetType resetType)
        {
        }
    }
}
