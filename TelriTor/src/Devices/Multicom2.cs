using System;
using System.Linq;
using System.Xml.Serialization;
using TelriTor.Data;


namespace TelriTor.Devices
{
    /// <summary>
    /// A Multicom device model whose settings sit at fixed addresses in three areas: configuration
    /// from 0x3100, RAM values from 0x3800 and action triggers from 0x3c00.
    /// </summary>
    public class Multicom2 : Multicom
    {
        #region DeviceErrors enum
        /// <summary>
        /// Device errors
        /// </summary>
        public enum DeviceErrors
        {
            /// <summary>
            /// Error code for unavailability
            /// </summary>
            ERROR_DEVICE_NOTAVAILABLE = 0,
            /// <summary>
            /// Message for first boot
            /// </summary>
            ERROR_MULTICOM_FIRSTBOOT = 1,
            /// <summary>
            /// Message for configuration base
            /// </summary>           
            ERROR_MULTICOM_CONFIGBASE = 2,
            /// <summary>
            /// Message for configuration
            /// </summary>           
            ERROR_MULTICOM_CONFIG = 3,
            /// <summary>
            /// Message for configuration protect
            /// </summary>           
            ERROR_MULTICOM_CONFIGPROTECT = 4,
            /// <summary>
            /// Message for EEPROM base
            /// </summary>           
            ERROR_MULTICOM_EEPROMBASE = 5,
            /// <summary>
            /// Message for EEPROM rw
            /// </summary>           
            ERROR_MULTICOM_EEPROMRW = 6,
            /// <summary>
            /// Message for EEPROM adr
            /// </summary>           
            ERROR_MULTICOM_EEPROMADR = 7,
            /// <summary>
            /// Message for CAN transmit buffer
            /// </summary>           
            ERROR_MULTICOM_CANTRANSMITBUFFER = 8,
            /// <summary>
            /// Message for CAN receive buffer
            /// </summary>           
            ERROR_MULTICOM_CANRECEIVEBUFFER = 9,
            /// <summary>
            /// Message for CAN transmit error counter
            /// </summary>           
            ERROR_MULTICOM_CANTXMBOXORE = 10,
            /// <summary>
            /// Message for CAN receive error counter
            /// </summary>           
            ERROR_MULTICOM_CANRXMBOXORE = 11,
            /// <summary>
            /// Message for CAN warning limit for transmit/receive
            /// </summary>           
            ERROR_MULTICOM_CANBUSWARNING = 12,
            /// <summary>
            /// Message for CAN error state passive
            /// </summary>           
            ERROR_MULTICOM_CANBUSPASSIVE = 13,
            /// <summary>
            /// Message for CAN error state busoff
            /// </summary>           
            ERROR_MULTICOM_CANBUSHALT = 14,
            /// <summary>
            /// Message for UART transmit buffer
            /// </summary>           
            ERROR_MULTICOM_UARTTXFIFOORE = 15,
            /// <summary>
            /// Message for actived inputs
            /// </summary>           
            ERROR_MULTICOM_INPUTACTIVE = 16,
            /// <summary>
            /// Message for new rtc
            /// </summary>           
            ERROR_MULTICOM_RTCNEW = 17,
            /// <summary>
            /// Message for read rtc
            /// </summary>           
            ERROR_MULTICOM_RTCREAD = 18,
            /// <summary>
            /// Message for tasks full
            /// </summary>           
            ERROR_MULTICOM_TASKFIFOFULL = 19,
           
        };
        #endregion
        #region Links enum
        /// <summary>
        /// Each member's value is a device address, and its name is what the link-name properties
        /// return. The address gaps have to match each field's width: a 2-char field takes two
        /// addresses and a 6-char field takes six. For example KEYLOCKCODE1 at 0x3150 plus 6 gives
        /// 0x3156 for KEYLOCKCODE2. Changing a width without moving the later addresses makes
        /// fields overlap.
        /// </summary>
        public enum Links
        {
            /// <summary>
            /// The value "FF" marks this field as disabled.
            /// </summary>
            LINK_MULTICOMCFG_DEVICEID = 0x3100, /* 2 chars, read only, unsigned, "FF"-disabled */

            LINK_MULTICOMCFG_DEVICENR = 0x3102, /* 2 chars, read only, unsigned, "FF"-disabled */

            LINK_MULTICOMCFG_NAME___00 = 0x3104, /* 6 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_NAME___01 = 0x310a, /* 6 chars, unprotected, unsigned */

            LINK_MULTICOMCFG_DEBUGLEVEL = 0x3110,/* level (0-255) for debug messages*/

            // Read only values
            LINK_MULTICOMCFG_SERIALNR = 0x3111, /* 3 chars, unsigned serial number */
            LINK_MULTICOMCFG_FIRMWAREVERSION1 = 0x3114, /* 1 chars, unsigned, major firmware version number */
            LINK_MULTICOMCFG_FIRMWAREVERSION0 = 0x3115, /* 1 chars, unsigned, minor firmware version number */
            /// <summary>
            /// "0" selects 50 kBit and "1" selects 62.5 kBit.
            /// </summary>
            LINK_MULTICOMCFG_CANSPEED = 0x3116, /* 1 chars, "0" 50 kBit or "1" 62,5 kBit */
            /// <summary>
            /// Reserved addresses keep the later fields aligned; removing one shifts every address
            /// after it.
            /// </summary>
            LINK_MULTICOMCFG_CHRESERVED17 = 0x3117,
            LINK_MULTICOMCFG_BOOLLONGUNLOCKTIME = 0x3118, /* 1 chars, unprotected, bool's */
            LINK_MULTICOMCFG_BOOLCLAXONFUNCTION = 0x3119, /* 1 chars, unprotected, bool's*/
            LINK_MULTICOMCFG_BOOLSPECIALCHARS = 0x311a, /* 1 chars, unprotected, bool's */
            LINK_MULTICOMCFG_BOOLHANGUPONBELL = 0x311b, /* 1 chars, unprotected, bool's */
            LINK_MULTICOMCFG_BOOLBELLONBLOCKOUT = 0x311c, /* 1 chars, unprotected, bool's */
            LINK_MULTICOMCFG_BOOLDRIVERFUNCENABLE = 0x311d, /* 1 chars, unprotected, bool's */
            LINK_MULTICOMCFG_BOOLHASHDISABLED = 0x311e, /* 1 chars, unprotected, bool's */
            LINK_MULTICOMCFG_CHRESERVED1F = 0x311f,
            LINK_MULTICOMCFG_LOCK1TYPE = 0x3120, /* 1 chars, unprotected, type's 0-2 */
            LINK_MULTICOMCFG_LOCK2TYPE = 0x3121, /* 1 chars, unprotected, type's 0-1 */
            LINK_MULTICOMCFG_OPENTYPE = 0x3122, /* 1 chars, unprotected, type's 0-2 */
            LINK_MULTICOMCFG_CLAXONTYPE = 0x3123, /* 1 chars, unprotected, type's 0-3 */
            LINK_MULTICOMCFG_BLOCKTYPE = 0x3124, /* 1 chars, unprotected, type's 0-3 */
            LINK_MULTICOMCFG_BUZZERTYPE = 0x3125, /* 1 chars, unprotected, type's 0-2 */
            LINK_MULTICOMCFG_RELAISTYPE = 0x3126, /* 1 chars, unprotected, type's 0-1 */
            LINK_MULTICOMCFG_CHRESERVED27 = 0x3127,
            LINK_MULTICOMCFG_RINGCOUNT = 0x3128, /* 1 chars, unprotected, unsigned 0-15 */
            LINK_MULTICOMCFG_BUSYDETECTCOUNT = 0x3129, /* 1 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_EXTIOFUNCTION = 0x312a, /* 1 chars, unsigned 0-5 */
            LINK_MULTICOMCFG_OPENFUNCTION = 0x312b, /* 1 chars, unsigned 0-1 */
            LINK_MULTICOMCFG_BLOCKOUTFUNCTION = 0x312c, /* 1 chars, unsigned 0-1 */
            /// <summary>
            /// "A" selects a software-adjusted level instead of one of the hardware levels.
            /// </summary>
            LINK_MULTICOMCFG_FREQDETECTLEVEL = 0x312d, /* 1 chars, "0" silence hardware level -48dBm, "1" hardware level default, "A" software level adjust */
            LINK_MULTICOMCFG_MULTICOMID = 0x312e, /* 1 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_CHRESERVED2F = 0x312f,
            LINK_MULTICOMCFG_TIMEREPORTID = 0x3130, /* 1 chars, unprotected, unsigned */
            /// <summary>
            /// A value of 0 means the timeout never ends, so the usable range is 1 to 255 seconds.
            /// </summary>
            LINK_MULTICOMCFG_SILENCETIMEOUT = 0x3131, /* 1 chars, unprotected, unsigned 0-255 s (0 infinite) */
            LINK_MULTICOMCFG_BUSYTIMEDIFF = 0x3132, /* 1 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_CHRESERVED33 = 0x3133,
            /// <summary>
            /// A value of 0 means infinite, and timed values go from 1 to 31 seconds.
            /// </summary>
            LINK_MULTICOMCFG_DRIVERTIMEALARM = 0x3134, /* 1 chars, unprotected, unsigned 1-31 s (0 infinite) */
            LINK_MULTICOMCFG_DRIVERTIMEHORN = 0x3135, /* 1 chars, unprotected, unsigned 1-100 ms */
            LINK_MULTICOMCFG_CHRESERVED36 = 0x3136,
            LINK_MULTICOMCFG_CHRESERVED37 = 0x3137,
            /// <summary>
            /// Eight two-byte unlock codes run from 0x3138 to 0x3147, each in steps of 2. Values
            /// outside 0x1000 to 0xF7FF are out of the stated range.
            /// </summary>
            LINK_MULTICOMCFG_UNLOCK1CODE = 0x3138, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK2CODE = 0x313a, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK3CODE = 0x313c, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK4CODE = 0x313e, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK5CODE = 0x3140, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK6CODE = 0x3142, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK7CODE = 0x3144, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_UNLOCK8CODE = 0x3146, /* 2 chars, protected, unsigned 0x1000-0xF7FF */
            LINK_MULTICOMCFG_CHRESERVED48 = 0x3148, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED49 = 0x3149, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED4A = 0x314a, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED4B = 0x314b, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED4C = 0x314c, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED4D = 0x314d, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED4E = 0x314e, /* 1 chars, protected, unsigned, reseved */
            LINK_MULTICOMCFG_CHRESERVED4F = 0x314f, /* 1 chars, protected, unsigned, reseved */
            /// <summary>
            /// Eight six-byte key lock codes fill 0x3150 to 0x317f. KEYLOCKCODELENGTH at 0x3802
            /// holds how many of them are in use.
            /// </summary>
            LINK_MULTICOMCFG_KEYLOCKCODE1 = 0x3150, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE2 = 0x3156, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE3 = 0x315c, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE4 = 0x3162, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE5 = 0x3168, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE6 = 0x316e, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE7 = 0x3174, /* 6 chars, protected */
            LINK_MULTICOMCFG_KEYLOCKCODE8 = 0x317a, /* 6 chars, protected */
            /// <summary>
            /// Each key lock code has one output link byte (0x3180 to 0x3187) and one link byte
            /// (0x3188 to 0x318f), with the same index as its code.
            /// </summary>
            LINK_MULTICOMCFG_KEYLOCKLINKOUT1 = 0x3180, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT2 = 0x3181, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT3 = 0x3182, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT4 = 0x3183, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT5 = 0x3184, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT6 = 0x3185, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT7 = 0x3186, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKOUT8 = 0x3187, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN1 = 0x3188, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN2 = 0x3189, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN3 = 0x318a, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN4 = 0x318b, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN5 = 0x318c, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN6 = 0x318d, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN7 = 0x318e, /* max. 1 chars, protected, unsigned 0-FF */
            LINK_MULTICOMCFG_KEYLOCKLINKDN8 = 0x318f, /* max. 1 chars, protected, unsigned 0-FF */

            LINK_MULTICOMCFG_LOCK1TIME = 0x3190, /* 2 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LOCK2TIME = 0x3192, /* 2 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_CLAXONTIME = 0x3194, /* 2 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_SPEAKTIME = 0x3196, /* 2 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_EXTERNTIME = 0x3198, /* 2 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_BUZZERTIME = 0x319a, /* 2 chars, unprotected, unsigned */

            LINK_MULTICOMCFG_UIRESERVED9C = 0x319c,
            LINK_MULTICOMCFG_UIRESERVED9E = 0x319e,

            LINK_MULTICOMCFG_WAITTIMENEXTNR1 = 0x31a0, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR2 = 0x31a2, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR3 = 0x31a4, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR4 = 0x31a6, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR5 = 0x31a8, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR6 = 0x31aa, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR7 = 0x31ac, /* 2 chars, unsigned */
            LINK_MULTICOMCFG_WAITTIMENEXTNR8 = 0x31ae, /* 2 chars, unsigned */

            LINK_MULTICOMCFG_UIRESERVEDB0 = 0x31b0,
            LINK_MULTICOMCFG_UIRESERVEDB2 = 0x31b2,
            LINK_MULTICOMCFG_UIRESERVEDB4 = 0x31b4,
            LINK_MULTICOMCFG_UIRESERVEDB6 = 0x31b6,
            LINK_MULTICOMCFG_UIRESERVEDB8 = 0x31b8,
            LINK_MULTICOMCFG_UIRESERVEDBA = 0x31ba,
            LINK_MULTICOMCFG_UIRESERVEDBC = 0x31bc,
            LINK_MULTICOMCFG_UIRESERVEDBE = 0x31be,
            LINK_MULTICOMCFG_UIRESERVEDC0 = 0x31c0,
            LINK_MULTICOMCFG_UIRESERVEDC2 = 0x31c2,
            LINK_MULTICOMCFG_UIRESERVEDC4 = 0x31c4,
            LINK_MULTICOMCFG_UIRESERVEDC6 = 0x31c6,
            LINK_MULTICOMCFG_UIRESERVEDC8 = 0x31c8,
            LINK_MULTICOMCFG_UIRESERVEDCA = 0x31ca,
            LINK_MULTICOMCFG_UIRESERVEDCC = 0x31cc,
            LINK_MULTICOMCFG_UIRESERVEDCE = 0x31ce,

            LINK_MULTICOMCFG_LONGRESERVEDD0 = 0x31d0, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDD4 = 0x31d4, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDD8 = 0x31d8, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDDC = 0x31dc, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDE0 = 0x31e0, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDE4 = 0x31e4, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDE8 = 0x31e8, /* 4 chars, unprotected, unsigned */
            LINK_MULTICOMCFG_LONGRESERVEDEC = 0x31ec, /* 4 chars, unprotected, unsigned */

            /// <summary>
            /// The checksum covers all read/write values, so a write to any configuration field
            /// above changes what the checksum must be.
            /// </summary>
            LINK_MULTICOMCFG_CHECKSUM = 0x31f0, /* 2 chars, checksum over all read/write values */

            // device RAM base
            LINK_MULTICOMRAM_BASE = 0x3800,

            LINK_MULTICOMRAM_CURRENTEXTIOFUNC = 0x3801, /* 1 char, current funcion of extio */
            /// <summary>
            /// This RAM value counts the codes stored from 0x3150 on, so it is between 0 and 8.
            /// </summary>
            LINK_MULTICOMRAM_KEYLOCKCODELENGTH = 0x3802, /* num of codes stored in 0x3150+ */

            // device action base
            LINK_MULTICOMACT_BASE = 0x3c00,

            LINK_MULTICOMACT_BOOT = 0x3c01,
            LINK_MULTICOMACT_FACTORY = 0x3c02,

            LINK_MULTICOMACT_ENTERPHONENR = 0x3c03,
            LINK_MULTICOMACT_ENTERDIALINTERVAL = 0x3c04,

            /// <summary>
            /// The four phone number slots are read through 0x3c05 to 0x3c08 and written through
            /// the matching SETPHONENR addresses, 0x3c09 to 0x3c0c, which sit four higher.
            /// </summary>
            LINK_MULTICOMACT_GETPHONENR__00 = 0x3c05,
            LINK_MULTICOMACT_GETPHONENR__01 = 0x3c06,
            LINK_MULTICOMACT_GETPHONENR__02 = 0x3c07,
            LINK_MULTICOMACT_GETPHONENR__03 = 0x3c08,

            LINK_MULTICOMACT_SETPHONENR__00 = 0x3c09,
            LINK_MULTICOMACT_SETPHONENR__01 = 0x3c0a,
            LINK_MULTICOMACT_SETPHONENR__02 = 0x3c0b,
            LINK_MULTICOMACT_SETPHONENR__03 = 0x3c0c,

            LINK_MULTICOMACT_DELETEPHONENRS = 0x3c0d,

            // external communication
            LINK_MULTICOMACT_SETKEYLOCKCODE = 0x3c11,
            LINK_MULTICOMACT_SETKEYLOCKLINK = 0x3c12,
            LINK_MULTICOMACT_SETKEYLOCKDAYNIGHT = 0x3c13,
            LINK_MULTICOMACT_DELETEKEYLOCKCODE = 0x3c14,

            LINK_MULTICOMACT_DEBUG1 = 0x3ca0,
            LINK_MULTICOMACT_DEBUG2 = 0x3ca1,
            LINK_MULTICOMACT_DEBUG3 = 0x3ca2,
            LINK_MULTICOMACT_DEBUG4 = 0x3ca3,

            /// <summary>
            /// Marks that handling goes on at the next device rather than at an address of this
            /// device.
            /// </summary>
            LINK_CONTINUE = 0x7800 /* continue at next device */
        };
        #endregion
        #region Properties

        /// <summary>
        /// The same code, 0x4206, is also returned by the instance DeviceId property, and the two
        /// must stay equal.
        /// </summary>
        public static int DeviceID
        {
            get
            {
                return 0x4206;
            }
        }
        public override int DeviceId
        {
            get
            {
                return DeviceID;
            }
        }

        /// <summary>
        /// Must match DeviceType, which returns the same "Multicom2" string.
        /// </summary>
        public static string GarrevexName
        {
            get
            {
                return "Multicom2";
            }
        }
        public override string DeviceType
        {
            get
            {
                return "Multicom2";
            }
        }
        public override string DeviceTypeName
        {
            get
            {
                return "DEVICE_GARREVEX_MULTICOM2";
            }
        }
        /// <summary>
        /// Get value for DeviceNr link
        /// </summary>
        [XmlIgnore()]
        public override string LinkNameGetDeviceNr
        {
            get
            {
                // The link name is the enum member name, for example "LINK_MULTICOMCFG_DEVICENR",
                // not the address 0x3102. The boxing to object only changes how ToString is
                // reached; renaming a member changes the returned name.
                return ((object)Links.LINK_MULTICOMCFG_DEVICENR).ToString();
            }
        }
        /// <summary>
        /// Get value for Serial No link
        /// </summary>
        [XmlIgnore()]
        public override string LinkNameGetSerialNr
        {
            get
            {
                // Returns the member name of the three-byte serial number link at 0x3111.
                return ((object)Links.LINK_MULTICOMCFG_SERIALNR).ToString();
            }
        }
        /// <summary>
        /// Get value for Name link
        /// </summary>
        [XmlIgnore()]
        public override string LinkNameGetName
        {
            get
            {
                // Only the first six-byte name block is named here; the name goes on in NAME___01
                // at 0x310a, so a name of up to twelve bytes spans both blocks.
                return ((object)Links.LINK_MULTICOMCFG_NAME___00).ToString();
            }
        }
        /// <summary>
        /// Get value for CAN bus speed link
        /// </summary>
        [XmlIgnore()]
        public override string LinkNameCanBusSpeed
        {
            get
            {
                // The CAN speed byte holds "0" for 50 kBit or "1" for 62.5 kBit.
                return ((object)Links.LINK_MULTICOMCFG_CANSPEED).ToString();
            }
        }
        /// <summary>
        /// Get value for debug level link
        /// </summary>
        [XmlIgnore()]
        public override string LinkNameDebugLevel
        {
            get
            {
                // The debug level is one byte, so its range is 0 to 255.
                return ((object)Links.LINK_MULTICOMCFG_DEBUGLEVEL).ToString();
            }
        }


        #endregion
        #region Methods
        /// <summary>
        /// Resets the device to its factory
        /// </summary>
        /// <param name="resetType">Defines the type of reset: Some values may reset to nearly factory settings.</param>
        public override void ResetToFactory(enmFactoryResetType resetType)
        {
        }
        /// <summary>
        /// Validation of data for multicom 2 device
        /// </summary>
        /// <param name="ds">data setting</param>
        /// <param name="strValue">value</param>
        /// <returns>True for validate else false</returns>
        public override bool Validate(DataSetting ds, String strValue)
        {
            // Settings whose link name contains "KEYLOCKLINK" (the KEYLOCKLINKOUT and
            // KEYLOCKLINKDN links) are accepted for any value and never reach the base validation.
            // A null setting or a setting without a link name falls through to the base rule.
            if (ds != null && ds.LinkName != null && ds.LinkName.Contains("KEYLOCKLINK"))
                    return true;

            // Every other setting, including the unlock codes and key lock codes, is checked by
            // the shared Multicom rules.
            return base.Validate(ds, strValue);
        }
        #endregion
    }
}
