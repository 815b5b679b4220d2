/*
 * Defines an abstract device type: its error codes, the numbered links that address its
 * configuration, timer and action entries, the settings and option lists built from those links,
 * and conversions between raw message bytes and shown values. GetOptions supplies the melody list
 * that ConvertStringToByteArr and ProcessMessages both index, and the two apply matching shifts so
 * list positions and device bytes stay in step. ProcessMessages decodes the first message of a
 * reply for melody and clock links and hands every other link to the base class. The clock is set
 * through three write messages, which RtcSyncMessages returns for a caller to send and WriteTime
 * sends itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using TelriTor.Data;
using TelriTor.Translation;
using TelriTor.Tools.Converters;
using System.Xml.Serialization;
using System.IO;
using TelriTor.Devices.Functions;
using System.Reflection;
using TelriTor.Communication;

namespace TelriTor.Devices
{
    /// <summary>
    /// Abstract base that derived device classes inherit the link table, option lists, melody and
    /// clock decoding and the clock-setting messages of IRtcDevice from. The members marked
    /// XmlIgnore below are left out when the device is serialized to XML with XmlSerializer.
    /// </summary>
    public abstract class MusicControl2 : GarrevexDevice, IRtcDevice
    {
        /// <summary>
        /// Error codes 0 to 17 are given explicit values, so reordering the members does not change
        /// the numbers; each member's own comment gives its meaning.
        /// </summary>
        public enum DeviceErrors
        {
            ERROR_DEVICE_NOTAVAILABLE = 0,                // General-access - Device is not available. Might be not connected to the network, not supplied with power or stuff...
            ERROR_MUSICCONTROL2_EEPROMADR = 1,                // Error - address given to R/W EEPROM is invalid
            ERROR_MUSICCONTROL2_EEPROMRW = 2,              // Error - Writing to EEPROM failed.
            ERROR_MUSICCONTROL2_EEPROMBASE = 3,              // Error - Accessing to EEPROM base timed out.  EEPROM is faulty?
            ERROR_MUSICCONTROL2_CONFIGBASE = 4,              // Error - Accessing to CONFIG base timed out.  EEPROM is faulty?
            ERROR_MUSICCONTROL2_CANTRANSMITBUFFER = 5,              // Error - CAN-Bus transmit failed.  Internal buffer full.  
            ERROR_MUSICCONTROL2_CANRECEIVEBUFFER = 6,              // Error - CAN-Bus receive buffer overflow.  Packages are lost.
            ERROR_MUSICCONTROL2_CANTXMBOXORE = 7,              // Error - CAN Tx Mailbox overrun
            ERROR_MUSICCONTROL2_CANRXMBOXORE = 8,              // Error - CAN Rx Mailbox overrun
            ERROR_MUSICCONTROL2_CANBUSWARNING = 9,              // Error - CAN-Bus warning (Too much errors on RX/TX)
            ERROR_MUSICCONTROL2_CANBUSPASSIVE = 10,             // Error - CAN-Bus now passive (Too much errors on RX/TX)
            ERROR_MUSICCONTROL2_CANBUSHALT = 11,                // Error - CAN-Bus now off (Too much errors on RX/TX)
            ERROR_MUSICCONTROL2_UARTTXFIFOORE = 12,            // Error - UART0 TX FIFO Overrun
            ERROR_MUSICCONTROL2_INPUTACTIVE = 13,              // Error - Input action
            ERROR_MUSICCONTROL2_RTCNEW = 14,             // Error - RTC chip was empty and has been reinitialized. The clock is ticking ever since (dont be fooled)
            ERROR_MUSICCONTROL2_RTCREAD = 15,             // Error - Sampling RTC failed, clock not ticking.
            ERROR_MUSICCONTROL2_TASKFIFOFULL = 16,              // Error - A Task for the UI-device is added however the buffer is full. Packet wasn't processed.
            ERROR_MUSICCONTROL2_FIRSTBOOT = 17,              // Error - This microcontroller dont have correct software loaded onto, please redo the setup. It is for 1st time is being used.
        }

        /// <summary>
        /// Link numbers that messages carry as plain integers: ProcessMessages compares
        /// message.Link against (int) casts of these members and the clock methods build messages
        /// from them. Values are not contiguous, so each existing number must stay as it is. Member
        /// names matter too: loadDataSettings builds its settings from this enum's type, and the
        /// LinkName properties return member names as strings.
        /// </summary>
        public enum Links
        {
            /// <summary>
            /// Configuration links run from 256 to 370 (CHECKSUM). Steps between members are not
            /// all 1, for example 256 to 258 and 260 to 266, so a value cannot be found by counting
            /// members.
            /// </summary>
            LINK_MUSICCTRLCFG_DEVICEID = 256,
            LINK_MUSICCTRLCFG_DEVICENR = 258,
            /// <summary>
            /// LinkNameGetName returns this member's name; NAME___01 follows at 266 and is not
            /// referenced elsewhere in this class.
            /// </summary>
            LINK_MUSICCTRLCFG_NAME___00 = 260,
            LINK_MUSICCTRLCFG_NAME___01 = 266,
            LINK_MUSICCTRLCFG_DEBUGLEVEL = 272,
            LINK_MUSICCTRLCFG_SERIALNR = 273,
            LINK_MUSICCTRLCFG_CHRESERVED14 = 276,
            LINK_MUSICCTRLCFG_FIRMWAREVERSION = 277,
            LINK_MUSICCTRLCFG_CANSPEED = 278,
            LINK_MUSICCTRLCFG_CHRESERVED17 = 279,
            LINK_MUSICCTRLCFG_LANGUAGE = 280,
            LINK_MUSICCTRLCFG_BOOLUSEOLDMENU = 281,
            LINK_MUSICCTRLCFG_FREQDETECTLEVEL = 282,
            LINK_MUSICCTRLCFG_SILENCETIMEOUT = 283,
            LINK_MUSICCTRLCFG_PHONE1RINGS = 284,
            LINK_MUSICCTRLCFG_PHONE2RINGS = 285,
            LINK_MUSICCTRLCFG_PHONEBOTHRINGS = 286,
            LINK_MUSICCTRLCFG_PHONE2FUNCTION = 287,
            LINK_MUSICCTRLCFG_ALARM1TYPE = 288,
            LINK_MUSICCTRLCFG_ALARM2TYPE = 289,
            LINK_MUSICCTRLCFG_ALARM3TYPE = 290,
            LINK_MUSICCTRLCFG_ALARM4TYPE = 291,
            LINK_MUSICCTRLCFG_ALARM5TYPE = 292,
            LINK_MUSICCTRLCFG_ALARM1FUNCTION = 293,
            LINK_MUSICCTRLCFG_ALARM2FUNCTION = 294,
            LINK_MUSICCTRLCFG_CHRESERVED27 = 295,
            /// <summary>
            /// The five configuration alarm melodies (296 to 300) and INTERCOMMELODY (320) share
            /// the melody case in ProcessMessages with the twenty timer melodies.
            /// </summary>
            LINK_MUSICCTRLCFG_ALARM1MELODY = 296,
            LINK_MUSICCTRLCFG_ALARM2MELODY = 297,
            LINK_MUSICCTRLCFG_ALARM3MELODY = 298,
            LINK_MUSICCTRLCFG_ALARM4MELODY = 299,
            LINK_MUSICCTRLCFG_ALARM5MELODY = 300,
            LINK_MUSICCTRLCFG_CHRESERVED2D = 301,
            LINK_MUSICCTRLCFG_CHRESERVED2E = 302,
            LINK_MUSICCTRLCFG_CHRESERVED2F = 303,
            LINK_MUSICCTRLCFG_VOLUMEMUSIC = 304,
            LINK_MUSICCTRLCFG_VOLUMEMUTE = 305,
            LINK_MUSICCTRLCFG_VOLUMEINTERCOM = 306,
            LINK_MUSICCTRLCFG_VOLUMEPHONEBELL = 307,
            LINK_MUSICCTRLCFG_VOLUMEALARM = 308,
            LINK_MUSICCTRLCFG_EXTIOFUNCTION = 309,
            LINK_MUSICCTRLCFG_DIRECTTOINTERCOM = 310,
            LINK_MUSICCTRLCFG_DIRECTRESETALARM = 311,
            LINK_MUSICCTRLCFG_REL1TIMEISMIN = 312,
            LINK_MUSICCTRLCFG_REL2TIMEISMIN = 313,
            LINK_MUSICCTRLCFG_REL1TYPE = 314,
            LINK_MUSICCTRLCFG_REL1FUNCTION = 315,
            LINK_MUSICCTRLCFG_REL2TYPE = 316,
            LINK_MUSICCTRLCFG_REL2FUNCTION = 317,
            LINK_MUSICCTRLCFG_BUSYTIMEDIFF = 318,
            LINK_MUSICCTRLCFG_VOLUMEMAX = 319,
            LINK_MUSICCTRLCFG_INTERCOMMELODY = 320,
            LINK_MUSICCTRLCFG_DISABLEQUITONZERO = 321,
            LINK_MUSICCTRLCFG_CLOCKYEAR = 322,
            LINK_MUSICCTRLCFG_CLOCKNEW = 323,
            LINK_MUSICCTRLCFG_CLOCKSUMMERTIME = 324,
            LINK_MUSICCTRLCFG_CLOCKNEWFACTORYADJUST = 325,
            LINK_MUSICCTRLCFG_CLOCKLASTADJUST = 326,
            LINK_MUSICCTRLCFG_BUSYCOUNT = 327,
            /// <summary>
            /// The five configuration alarm times step by 2, from 328 to 336, with ALARMTIMEDTIME
            /// at 342 after the reserved 338 and 340.
            /// </summary>
            LINK_MUSICCTRLCFG_ALARM1TIME = 328,
            LINK_MUSICCTRLCFG_ALARM2TIME = 330,
            LINK_MUSICCTRLCFG_ALARM3TIME = 332,
            LINK_MUSICCTRLCFG_ALARM4TIME = 334,
            LINK_MUSICCTRLCFG_ALARM5TIME = 336,
            LINK_MUSICCTRLCFG_UIRESERVED52 = 338,
            LINK_MUSICCTRLCFG_UIRESERVED54 = 340,
            LINK_MUSICCTRLCFG_ALARMTIMEDTIME = 342,
            LINK_MUSICCTRLCFG_REL1TIME = 344,
            LINK_MUSICCTRLCFG_REL2TIME = 346,
            LINK_MUSICCTRLCFG_MUTETIMEMUSIC = 348,
            LINK_MUSICCTRLCFG_MUTETIMEALARM = 350,
            LINK_MUSICCTRLCFG_SPEAKTIME = 352,
            LINK_MUSICCTRLCFG_INTERCOMMTIME = 354,
            LINK_MUSICCTRLCFG_UIRESERVED64 = 356,
            LINK_MUSICCTRLCFG_UIRESERVED66 = 358,
            LINK_MUSICCTRLCFG_UIRESERVED68 = 360,
            LINK_MUSICCTRLCFG_UIRESERVED6A = 362,
            LINK_MUSICCTRLCFG_UIRESERVED6C = 364,
            LINK_MUSICCTRLCFG_UIRESERVED6E = 366,
            LINK_MUSICCTRLCFG_UIRESERVED70 = 368,
            LINK_MUSICCTRLCFG_CHECKSUM = 370,
            /// <summary>
            /// Timer links start at 512. Each of alarms 1 to 20 owns 8 numbers from 520 + 8 × (n −
            /// 1): WEEKDAY, HOUR, MIN and SEC at offsets 0 to 3, DRIVETIME at 4, MELODY at 6 and
            /// EXTENDED at 7. For alarm 3 that gives 536 for WEEKDAY and 542 for MELODY; alarm 20
            /// starts at 672.
            /// </summary>
            LINK_MUSICCTRLTMR_DEVICEID = 512,
            LINK_MUSICCTRLTMR_UIRESERVED02 = 514,
            LINK_MUSICCTRLTMR_UIRESERVED04 = 516,
            LINK_MUSICCTRLTMR_UIRESERVED06 = 518,
            LINK_MUSICCTRLTMR_ALARM1WEEKDAY = 520,
            LINK_MUSICCTRLTMR_ALARM1HOUR = 521,
            LINK_MUSICCTRLTMR_ALARM1MIN = 522,
            LINK_MUSICCTRLTMR_ALARM1SEC = 523,
            /// <summary>
            /// DRIVETIME sits at offset 4 and the next member starts at offset 6, so no link uses
            /// offset 5 (here 525).
            /// </summary>
            LINK_MUSICCTRLTMR_ALARM1DRIVETIME = 524,
            LINK_MUSICCTRLTMR_ALARM1MELODY = 526,
            LINK_MUSICCTRLTMR_ALARM1EXTENDED = 527,
            LINK_MUSICCTRLTMR_ALARM2WEEKDAY = 528,
            LINK_MUSICCTRLTMR_ALARM2HOUR = 529,
            LINK_MUSICCTRLTMR_ALARM2MIN = 530,
            LINK_MUSICCTRLTMR_ALARM2SEC = 531,
            LINK_MUSICCTRLTMR_ALARM2DRIVETIME = 532,
            LINK_MUSICCTRLTMR_ALARM2MELODY = 534,
            LINK_MUSICCTRLTMR_ALARM2EXTENDED = 535,
            LINK_MUSICCTRLTMR_ALARM3WEEKDAY = 536,
            LINK_MUSICCTRLTMR_ALARM3HOUR = 537,
            LINK_MUSICCTRLTMR_ALARM3MIN = 538,
            LINK_MUSICCTRLTMR_ALARM3SEC = 539,
            LINK_MUSICCTRLTMR_ALARM3DRIVETIME = 540,
            LINK_MUSICCTRLTMR_ALARM3MELODY = 542,
            LINK_MUSICCTRLTMR_ALARM3EXTENDED = 543,
            LINK_MUSICCTRLTMR_ALARM4WEEKDAY = 544,
            LINK_MUSICCTRLTMR_ALARM4HOUR = 545,
            LINK_MUSICCTRLTMR_ALARM4MIN = 546,
            LINK_MUSICCTRLTMR_ALARM4SEC = 547,
            LINK_MUSICCTRLTMR_ALARM4DRIVETIME = 548,
            LINK_MUSICCTRLTMR_ALARM4MELODY = 550,
            LINK_MUSICCTRLTMR_ALARM4EXTENDED = 551,
            LINK_MUSICCTRLTMR_ALARM5WEEKDAY = 552,
            LINK_MUSICCTRLTMR_ALARM5HOUR = 553,
            LINK_MUSICCTRLTMR_ALARM5MIN = 554,
            LINK_MUSICCTRLTMR_ALARM5SEC = 555,
            LINK_MUSICCTRLTMR_ALARM5DRIVETIME = 556,
            LINK_MUSICCTRLTMR_ALARM5MELODY = 558,
            LINK_MUSICCTRLTMR_ALARM5EXTENDED = 559,
            LINK_MUSICCTRLTMR_ALARM6WEEKDAY = 560,
            LINK_MUSICCTRLTMR_ALARM6HOUR = 561,
            LINK_MUSICCTRLTMR_ALARM6MIN = 562,
            LINK_MUSICCTRLTMR_ALARM6SEC = 563,
            LINK_MUSICCTRLTMR_ALARM6DRIVETIME = 564,
            LINK_MUSICCTRLTMR_ALARM6MELODY = 566,
            LINK_MUSICCTRLTMR_ALARM6EXTENDED = 567,
            LINK_MUSICCTRLTMR_ALARM7WEEKDAY = 568,
            LINK_MUSICCTRLTMR_ALARM7HOUR = 569,
            LINK_MUSICCTRLTMR_ALARM7MIN = 570,
            LINK_MUSICCTRLTMR_ALARM7SEC = 571,
            LINK_MUSICCTRLTMR_ALARM7DRIVETIME = 572,
            LINK_MUSICCTRLTMR_ALARM7MELODY = 574,
            LINK_MUSICCTRLTMR_ALARM7EXTENDED = 575,
            LINK_MUSICCTRLTMR_ALARM8WEEKDAY = 576,
            LINK_MUSICCTRLTMR_ALARM8HOUR = 577,
            LINK_MUSICCTRLTMR_ALARM8MIN = 578,
            LINK_MUSICCTRLTMR_ALARM8SEC = 579,
            LINK_MUSICCTRLTMR_ALARM8DRIVETIME = 580,
            LINK_MUSICCTRLTMR_ALARM8MELODY = 582,
            LINK_MUSICCTRLTMR_ALARM8EXTENDED = 583,
            LINK_MUSICCTRLTMR_ALARM9WEEKDAY = 584,
            LINK_MUSICCTRLTMR_ALARM9HOUR = 585,
            LINK_MUSICCTRLTMR_ALARM9MIN = 586,
            LINK_MUSICCTRLTMR_ALARM9SEC = 587,
            LINK_MUSICCTRLTMR_ALARM9DRIVETIME = 588,
            LINK_MUSICCTRLTMR_ALARM9MELODY = 590,
            LINK_MUSICCTRLTMR_ALARM9EXTENDED = 591,
            LINK_MUSICCTRLTMR_ALARM10WEEKDAY = 592,
            LINK_MUSICCTRLTMR_ALARM10HOUR = 593,
            LINK_MUSICCTRLTMR_ALARM10MIN = 594,
            LINK_MUSICCTRLTMR_ALARM10SEC = 595,
            LINK_MUSICCTRLTMR_ALARM10DRIVETIME = 596,
            LINK_MUSICCTRLTMR_ALARM10MELODY = 598,
            LINK_MUSICCTRLTMR_ALARM10EXTENDED = 599,
            LINK_MUSICCTRLTMR_ALARM11WEEKDAY = 600,
            LINK_MUSICCTRLTMR_ALARM11HOUR = 601,
            LINK_MUSICCTRLTMR_ALARM11MIN = 602,
            LINK_MUSICCTRLTMR_ALARM11SEC = 603,
            LINK_MUSICCTRLTMR_ALARM11DRIVETIME = 604,
            LINK_MUSICCTRLTMR_ALARM11MELODY = 606,
            LINK_MUSICCTRLTMR_ALARM11EXTENDED = 607,
            LINK_MUSICCTRLTMR_ALARM12WEEKDAY = 608,
            LINK_MUSICCTRLTMR_ALARM12HOUR = 609,
            LINK_MUSICCTRLTMR_ALARM12MIN = 610,
            LINK_MUSICCTRLTMR_ALARM12SEC = 611,
            LINK_MUSICCTRLTMR_ALARM12DRIVETIME = 612,
            LINK_MUSICCTRLTMR_ALARM12MELODY = 614,
            LINK_MUSICCTRLTMR_ALARM12EXTENDED = 615,
            LINK_MUSICCTRLTMR_ALARM13WEEKDAY = 616,
            LINK_MUSICCTRLTMR_ALARM13HOUR = 617,
            LINK_MUSICCTRLTMR_ALARM13MIN = 618,
            LINK_MUSICCTRLTMR_ALARM13SEC = 619,
            LINK_MUSICCTRLTMR_ALARM13DRIVETIME = 620,
            LINK_MUSICCTRLTMR_ALARM13MELODY = 622,
            LINK_MUSICCTRLTMR_ALARM13EXTENDED = 623,
            LINK_MUSICCTRLTMR_ALARM14WEEKDAY = 624,
            LINK_MUSICCTRLTMR_ALARM14HOUR = 625,
            LINK_MUSICCTRLTMR_ALARM14MIN = 626,
            LINK_MUSICCTRLTMR_ALARM14SEC = 627,
            LINK_MUSICCTRLTMR_ALARM14DRIVETIME = 628,
            LINK_MUSICCTRLTMR_ALARM14MELODY = 630,
            LINK_MUSICCTRLTMR_ALARM14EXTENDED = 631,
            LINK_MUSICCTRLTMR_ALARM15WEEKDAY = 632,
            LINK_MUSICCTRLTMR_ALARM15HOUR = 633,
            LINK_MUSICCTRLTMR_ALARM15MIN = 634,
            LINK_MUSICCTRLTMR_ALARM15SEC = 635,
            LINK_MUSICCTRLTMR_ALARM15DRIVETIME = 636,
            LINK_MUSICCTRLTMR_ALARM15MELODY = 638,
            LINK_MUSICCTRLTMR_ALARM15EXTENDED = 639,
            LINK_MUSICCTRLTMR_ALARM16WEEKDAY = 640,
            LINK_MUSICCTRLTMR_ALARM16HOUR = 641,
            LINK_MUSICCTRLTMR_ALARM16MIN = 642,
            LINK_MUSICCTRLTMR_ALARM16SEC = 643,
            LINK_MUSICCTRLTMR_ALARM16DRIVETIME = 644,
            LINK_MUSICCTRLTMR_ALARM16MELODY = 646,
            LINK_MUSICCTRLTMR_ALARM16EXTENDED = 647,
            LINK_MUSICCTRLTMR_ALARM17WEEKDAY = 648,
            LINK_MUSICCTRLTMR_ALARM17HOUR = 649,
            LINK_MUSICCTRLTMR_ALARM17MIN = 650,
            LINK_MUSICCTRLTMR_ALARM17SEC = 651,
            LINK_MUSICCTRLTMR_ALARM17DRIVETIME = 652,
            LINK_MUSICCTRLTMR_ALARM17MELODY = 654,
            LINK_MUSICCTRLTMR_ALARM17EXTENDED = 655,
            LINK_MUSICCTRLTMR_ALARM18WEEKDAY = 656,
            LINK_MUSICCTRLTMR_ALARM18HOUR = 657,
            LINK_MUSICCTRLTMR_ALARM18MIN = 658,
            LINK_MUSICCTRLTMR_ALARM18SEC = 659,
            LINK_MUSICCTRLTMR_ALARM18DRIVETIME = 660,
            LINK_MUSICCTRLTMR_ALARM18MELODY = 662,
            LINK_MUSICCTRLTMR_ALARM18EXTENDED = 663,
            LINK_MUSICCTRLTMR_ALARM19WEEKDAY = 664,
            LINK_MUSICCTRLTMR_ALARM19HOUR = 665,
            LINK_MUSICCTRLTMR_ALARM19MIN = 666,
            LINK_MUSICCTRLTMR_ALARM19SEC = 667,
            LINK_MUSICCTRLTMR_ALARM19DRIVETIME = 668,
            LINK_MUSICCTRLTMR_ALARM19MELODY = 670,
            LINK_MUSICCTRLTMR_ALARM19EXTENDED = 671,
            LINK_MUSICCTRLTMR_ALARM20WEEKDAY = 672,
            LINK_MUSICCTRLTMR_ALARM20HOUR = 673,
            LINK_MUSICCTRLTMR_ALARM20MIN = 674,
            LINK_MUSICCTRLTMR_ALARM20SEC = 675,
            LINK_MUSICCTRLTMR_ALARM20DRIVETIME = 676,
            LINK_MUSICCTRLTMR_ALARM20MELODY = 678,
            LINK_MUSICCTRLTMR_ALARM20EXTENDED = 679,
            /// <summary>
            /// OLDCHECKSUM at 680 comes right after alarm 20's last link (679) and before the
            /// volume list.
            /// </summary>
            LINK_MUSICCTRLTMR_OLDCHECKSUM = 680,
            /// <summary>
            /// Volumes take one number per alarm, alarm n at 681 + n: alarm 1 is 682, alarm 14 is
            /// 695, alarm 20 is 701, followed by NEWCHECKSUM at 702.
            /// </summary>
            LINK_MUSICCTRLTMR_ALARMVOLUME01 = 682,
            LINK_MUSICCTRLTMR_ALARMVOLUME02 = 683,
            LINK_MUSICCTRLTMR_ALARMVOLUME03 = 684,
            LINK_MUSICCTRLTMR_ALARMVOLUME04 = 685,
            LINK_MUSICCTRLTMR_ALARMVOLUME05 = 686,
            LINK_MUSICCTRLTMR_ALARMVOLUME06 = 687,
            LINK_MUSICCTRLTMR_ALARMVOLUME07 = 688,
            LINK_MUSICCTRLTMR_ALARMVOLUME08 = 689,
            LINK_MUSICCTRLTMR_ALARMVOLUME09 = 690,
            LINK_MUSICCTRLTMR_ALARMVOLUME10 = 691,
            LINK_MUSICCTRLTMR_ALARMVOLUME11 = 692,
            LINK_MUSICCTRLTMR_ALARMVOLUME12 = 693,
            LINK_MUSICCTRLTMR_ALARMVOLUME13 = 694,
            LINK_MUSICCTRLTMR_ALARMVOLUME14 = 695,
            LINK_MUSICCTRLTMR_ALARMVOLUME15 = 696,
            LINK_MUSICCTRLTMR_ALARMVOLUME16 = 697,
            LINK_MUSICCTRLTMR_ALARMVOLUME17 = 698,
            LINK_MUSICCTRLTMR_ALARMVOLUME18 = 699,
            LINK_MUSICCTRLTMR_ALARMVOLUME19 = 700,
            LINK_MUSICCTRLTMR_ALARMVOLUME20 = 701,
            LINK_MUSICCTRLTMR_NEWCHECKSUM = 702,
            LINK_MUSICCTRLRAM_BASE = 2048,
            /// <summary>
            /// Action links start at 3072. SETTIME (3080), SETWEEKDAY (3081) and SETDATE (3082) are
            /// written by RtcSyncMessages and WriteTime, and GETRTCTIME (3079) replies are decoded
            /// in ProcessMessages.
            /// </summary>
            LINK_MUSICCTRLACT_BASE = 3072,
            LINK_MUSICCTRLACT_BOOT = 3073,
            LINK_MUSICCTRLACT_FACTORY = 3074,
            LINK_MUSICCTRLACT_SETVOLUMEMUSIC = 3075,
            LINK_MUSICCTRLACT_INTERCOM = 3076,
            LINK_MUSICCTRLACT_DRIVEOUTPUT = 3077,
            LINK_MUSICCTRLACT_PLAYALARM1 = 3078,
            /// <summary>
            /// A GETRTCTIME reply carries hour, minute, second, day, month and a year offset, in
            /// that byte order, as read in ProcessMessages.
            /// </summary>
            LINK_MUSICCTRLACT_GETRTCTIME = 3079,
            LINK_MUSICCTRLACT_SETTIME = 3080,
            LINK_MUSICCTRLACT_SETWEEKDAY = 3081,
            LINK_MUSICCTRLACT_SETDATE = 3082,
            LINK_MUSICCTRLACT_SETALARM0 = 3083,
            LINK_MUSICCTRLACT_GETALARM0 = 3084,
            LINK_MUSICCTRLACT_SETALARM1 = 3085,
            LINK_MUSICCTRLACT_GETALARM1 = 3086,
            LINK_MUSICCTRLACT_PREVIEWALARM = 3087,
            LINK_MUSICCTRLACT_STOPALARM = 3088,
            LINK_MUSICCTRLACT_ADJUSTVOLUME = 3089,
            /// <summary>
            /// The debug links jump from 3089 to 3104 and run to 3109.
            /// </summary>
            LINK_MUSICCTRLACT_DEBUG1 = 3104,
            LINK_MUSICCTRLACT_DEBUG2 = 3105,
            LINK_MUSICCTRLACT_DEBUG3 = 3106,
            LINK_MUSICCTRLACT_DEBUG4 = 3107,
            LINK_MUSICCTRLACT_DEBUG5 = 3108,
            LINK_MUSICCTRLACT_DEBUG6 = 3109,
            LINK_CONTINUE = 30720
        }


        /// <summary>
        /// Backing field of RtcLastSync; it is a plain value with no logic around get or set.
        /// </summary>
        private DateTime rtcLastSync;
        [XmlIgnore]
        public DateTime RtcLastSync { get { return rtcLastSync; } set { rtcLastSync = value; } }
        /// <summary>
        /// Returns the enum member's name, "LINK_MUSICCTRLACT_GETRTCTIME", not its number 3079, so
        /// renaming the member changes this string.
        /// </summary>
        [XmlIgnore]
        public string LinkNameGetTime { get { return Links.LINK_MUSICCTRLACT_GETRTCTIME.ToString(); } }

        /// <summary>
        /// These overrides, like LinkNameGetTime, hand the base class enum member names as strings;
        /// renaming DEVICENR, SERIALNR, NAME___00, CANSPEED or DEBUGLEVEL changes what they return.
        /// </summary>
        [XmlIgnore]
        public override string LinkNameGetDeviceNr { get { return Links.LINK_MUSICCTRLCFG_DEVICENR.ToString(); } }
        [XmlIgnore]
        public override string LinkNameGetSerialNr { get { return Links.LINK_MUSICCTRLCFG_SERIALNR.ToString(); } }
        [XmlIgnore]
        public override string LinkNameGetName { get { return Links.LINK_MUSICCTRLCFG_NAME___00.ToString(); } }
        [XmlIgnore]
        public override string LinkNameCanBusSpeed { get { return Links.LINK_MUSICCTRLCFG_CANSPEED.ToString(); } }
        [XmlIgnore]
        public override string LinkNameDebugLevel { get { return Links.LINK_MUSICCTRLCFG_DEBUGLEVEL.ToString(); } }
        /// <summary>
        /// Loads the device picture from embedded resources on each get, trying the device's own
        /// image first and a fallback second, and returning null when neither is found.
        /// </summary>
        [XmlIgnore]
        public override Image Image
        {
            get
            {
                // Uses the assembly of the runtime type, so a derived class compiled into another
                // assembly looks in its own resources.
                Assembly myAssembly = Assembly.GetAssembly(this.GetType());
                // Takes the first segment of the runtime type's namespace, giving "TelriTor" for a
                // class declared in TelriTor.Devices, and prefixes the resource name with it.
                string wsName = this.GetType().Namespace.ToString().Split('.')[0];
                // GetManifestResourceStream returns null when no resource has that name, which
                // sends the lookup on to the fallback.
                Stream stream = myAssembly.GetManifestResourceStream(wsName + ".Images.MusicControl2.gif");
                if (stream != null)
                    return Image.FromStream(stream);

                // Falls back to the assembly holding this code and a fixed resource name,
                // independent of the derived type.
                myAssembly = Assembly.GetExecutingAssembly();
                stream = myAssembly.GetManifestResourceStream("TelriTor.Images.Print.gif");
                // When neither resource exists the property yields null, so callers must handle a
                // missing image.
                if (stream != null)
                    return Image.FromStream(stream);
                else
                    return null;
            }
        }

        /// <summary>
        /// The settings of the Links enum (see LinkTable): the melodies, phone, alarm input and
        /// relay 1 functions with the option lists GetOptions builds, the relay times' seconds or
        /// minutes switch, alarm input and relay types as NO/NC, the switches as booleans and the
        /// other times in seconds. The relay times are plain numbers: their unit follows the
        /// switch.
        /// </summary>
        protected override void loadDataSettings()
        {
            // Base settings are loaded first, so the ones built here are appended after them in
            // DataSettings.
            base.loadDataSettings();
            // Each Rule pairs a text with a data type, and some with a value type as well; the
            // data types named here are the ones GetOptions and ConvertStringToByteArr handle in
            // this class.
            DataSettings.AddRange(DeviceParts.LinkTable.Build(typeof(Links),
                new DeviceParts.LinkTable.Rule("MELODY", "DTYPE_MU2_MELODYTYPE"),
                new DeviceParts.LinkTable.Rule("PHONE2FUNCTION", "DTYPE_MU2_PHONEFUNC"),
                new DeviceParts.LinkTable.Rule("ALARM1FUNCTION", "DTYPE_MU2_ALARMINFUNC"),
                new DeviceParts.LinkTable.Rule("ALARM2FUNCTION", "DTYPE_MU2_ALARMINFUNC"),
                new DeviceParts.LinkTable.Rule("REL1FUNCTION", "DTYPE_MU2_REL1FUNC"),
                new DeviceParts.LinkTable.Rule("TIMEISMIN", "DTYPE_BOOL_MINSEC", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("REL1TIME", "DTYPE_VALUE"),
                new DeviceParts.LinkTable.Rule("REL2TIME", "DTYPE_VALUE"),
                new DeviceParts.LinkTable.Rule("TYPE", "DTYPE_BOOL_NONC", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("CFG_BOOL", "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("CFG_DIRECT", "DTYPE_BOOL_YESNO", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("QUITONZERO", "DTYPE_BOOL_YESNO", "VTYPE_BOOL"),
                new DeviceParts.LinkTable.Rule("TIME", "DTYPE_TIMESEC_5D0")));
        }

        /// <summary>
        /// Turns a chosen option string back into device bytes. Only melody settings are handled
        /// here, as one byte; every other data type is passed to the base conversion.
        /// </summary>
        public override byte[] ConvertStringToByteArr(DataSetting ds, string strValue)
        {
            // Stays null only on the melody path if the byte array was never allocated; the
            // default branch returns from the base call directly.
            byte[] value = null;
            switch (ds.DataType)
            {
                case "DTYPE_MU2_MELODYTYPE":
                    {
                        try
                        {
                            // The array is allocated before the index lookup, so if GetComboIndex
                            // throws, the empty catch leaves a single zero byte and that is
                            // returned.
                            value = new byte[1];
                            int intValue = GetComboIndex(ds, strValue);
                            // List positions 0 to 13 are sent unchanged and positions 14 to 25 are
                            // moved up by 8 to bytes 22 to 33. Example: option "15." is position
                            // 14 and is sent as byte 22; option "26." is position 25 and becomes
                            // byte 33.
                            if (intValue > 13)
                                intValue += 8;

                            // The cast keeps only the low 8 bits of the index.
                            value[0] = (byte)intValue;
                        }
                        catch { }
                        break;
                    }
                // Every data type other than the melody type is converted by the base class.
                default: return base.ConvertStringToByteArr(ds, strValue);
            }
            return value;
        }

        /// <summary>
        /// Builds the translated option list for a setting's data type; the four data types handled
        /// here are the custom ones from loadDataSettings, and all others come from the base class.
        /// </summary>
        public override string[] GetOptions(DataSetting ds)
        {
            // A fresh list is built and translated on each call, so the text follows the current
            // language of Interpreter.
            List<string> options = new List<string>();
            switch (ds.DataType)
            {
                // 26 melody entries, positions 0 to 25. Their order defines the indexes that
                // ConvertStringToByteArr writes and ProcessMessages reads, so inserting or
                // removing an entry shifts every later melody's byte.
                case "DTYPE_MU2_MELODYTYPE":
                    {
                        // Numbers 1 to 9 get a leading space so they line up with the two-digit
                        // labels.
                        options.Add(" 1. " + Interpreter.GetTranslation("txtSweep"));
                        options.Add(" 2. " + Interpreter.GetTranslation("txtDoorbell"));
                        options.Add(" 3. " + Interpreter.GetTranslation("txtSirene") + " 1");
                        options.Add(" 4. " + Interpreter.GetTranslation("txtSirene") + " 2");
                        options.Add(" 5. " + Interpreter.GetTranslation("txtPeep"));
                        options.Add(" 6. " + Interpreter.GetTranslation("txtPleepPleep"));
                        options.Add(" 7. " + Interpreter.GetTranslation("txtPeep") + " " + Interpreter.GetTranslation("txtFast").ToLower());
                        options.Add(" 8. " + Interpreter.GetTranslation("txtSingle") + " " + Interpreter.GetTranslation("txtLow").ToLower());
                        options.Add(" 9. " + Interpreter.GetTranslation("txt3Tone") + " " + Interpreter.GetTranslation("txtDown").ToLower());
                        options.Add("10. " + Interpreter.GetTranslation("txtContinu"));
                        options.Add("11. " + Interpreter.GetTranslation("txtPleepPleep") + " " + Interpreter.GetTranslation("txtSlow").ToLower());
                        options.Add("12. " + Interpreter.GetTranslation("txtPeep") + " " + Interpreter.GetTranslation("txtSlow").ToLower());
                        options.Add("13. " + Interpreter.GetTranslation("txt3Tone") + " " + Interpreter.GetTranslation("txtUp").ToLower() + " " + Interpreter.GetTranslation("txtSlow").ToLower());
                        options.Add("14. " + Interpreter.GetTranslation("txt3Tone") + " " + Interpreter.GetTranslation("txtDown").ToLower() + " " + Interpreter.GetTranslation("txtSlow").ToLower());
                        options.Add("15. " + Interpreter.GetTranslation("txtContinu") + " " + Interpreter.GetTranslation("txtLow").ToLower());
                        options.Add("16. " + Interpreter.GetTranslation("txt3Tone") + " " + Interpreter.GetTranslation("txtUp").ToLower() + " " + Interpreter.GetTranslation("txtFast").ToLower());
                        options.Add("17. " + Interpreter.GetTranslation("txt3Tone") + " " + Interpreter.GetTranslation("txtDown").ToLower() + " " + Interpreter.GetTranslation("txtFast").ToLower());
                        options.Add("18. " + Interpreter.GetTranslation("txtExtra") + " 1");
                        options.Add("19. " + Interpreter.GetTranslation("txtExtra") + " 2");
                        options.Add("20. " + Interpreter.GetTranslation("txtExtra") + " 3");
                        options.Add("21. " + Interpreter.GetTranslation("txtMelody") + " 1 " + Interpreter.GetTranslation("txtLow").ToLower());
                        options.Add("22. " + Interpreter.GetTranslation("txtMelody") + " 2 " + Interpreter.GetTranslation("txtLow").ToLower());
                        options.Add("23. " + Interpreter.GetTranslation("txtMelody") + " 3 " + Interpreter.GetTranslation("txtLow").ToLower());
                        options.Add("24. " + Interpreter.GetTranslation("txtMelody") + " 1 " + Interpreter.GetTranslation("txtHigh").ToLower());
                        options.Add("25. " + Interpreter.GetTranslation("txtMelody") + " 2 " + Interpreter.GetTranslation("txtHigh").ToLower());
                        options.Add("26. " + Interpreter.GetTranslation("txtMelody") + " 3 " + Interpreter.GetTranslation("txtHigh").ToLower());
                        break;
                    }

                // Four phone function entries in a fixed order, positions 0 to 3.
                case "DTYPE_MU2_PHONEFUNC":
                    {
                        options.Add(Interpreter.GetTranslation("txtDisabled"));
                        options.Add(Interpreter.GetTranslation("txtTelViaSoundInstallation"));
                        options.Add(Interpreter.GetTranslation("txtTelSwitchesRelais"));
                        options.Add(Interpreter.GetTranslation("txtTelViaSoundAndSwitchRelais"));
                        break;
                    }

                // Two alarm input function entries, positions 0 and 1.
                case "DTYPE_MU2_ALARMINFUNC":
                    {
                        options.Add(Interpreter.GetTranslation("txtAlarmInput"));
                        options.Add(Interpreter.GetTranslation("txtToggleRelais"));
                        break;
                    }

                // Three relay 1 function entries, positions 0 to 2.
                case "DTYPE_MU2_REL1FUNC":
                    {
                        options.Add(Interpreter.GetTranslation("txtNormalFunction"));
                        options.Add(Interpreter.GetTranslation("txtPulseOnReset"));
                        options.Add(Interpreter.GetTranslation("txtMuteFunction"));
                        break;
                    }

                // Any other data type returns the base class options unchanged.
                default: return base.GetOptions(ds);
            }
            // The list becomes an array so the melody case in ProcessMessages can index it by the
            // decoded value.
            return options.ToArray();
        }

        /// <summary>
        /// Decodes a reply into ControlData. Only the first message is read; melody links become a
        /// list index with its option text, GETRTCTIME becomes a DateTime, and any other link goes
        /// to the base class.
        /// </summary>
        public override ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            // When checkMessagesDevices returns false, nothing is decoded and null is returned.
            if (checkMessagesDevices(messages))
            {
                GarrevexMessage message = messages[0];

                switch (message.Link)
                {
                    #region MELODYTYPES
                    // One case covers the five configuration alarm melodies, the twenty timer
                    // alarm melodies and the intercom melody, so all of them share the same
                    // byte-to-index shift.
                    case (int)(Links.LINK_MUSICCTRLCFG_ALARM1MELODY):
                    case (int)(Links.LINK_MUSICCTRLCFG_ALARM2MELODY): 
                    case (int)(Links.LINK_MUSICCTRLCFG_ALARM3MELODY):
                    case (int)(Links.LINK_MUSICCTRLCFG_ALARM4MELODY): 
                    case (int)(Links.LINK_MUSICCTRLCFG_ALARM5MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM1MELODY):
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM2MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM3MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM4MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM5MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM6MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM7MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM8MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM9MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM10MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM11MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM12MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM13MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM14MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM15MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM16MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM17MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM18MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM19MELODY): 
                    case (int)(Links.LINK_MUSICCTRLTMR_ALARM20MELODY):
                    case (int)(Links.LINK_MUSICCTRLCFG_INTERCOMMELODY):
                    {
                        // An empty data array gives null; only the first byte is read and any
                        // further bytes are ignored.
                        if (message.Data.Length >= 1)
                        {
                            ControlData controlData = new ControlData(message.Data);
                            controlData.RawValue = message.Data;
                            // Value starts as the raw first byte and is shifted on the next lines
                            // into a list position.
                            controlData.Value = message.Data[0];
                            // Reverses the write shift: bytes 0 to 20 are used as they are and
                            // bytes above 20 lose 8. Example: byte 22 becomes position 14 ("15.")
                            // and byte 33 becomes 25 ("26.").
                            if (controlData.Value > 20)
                                controlData.Value -= 8;
                            // The option list is fetched through the setting registered for this
                            // link, so the melody data type from loadDataSettings must be set on
                            // it for GetOptions to return the 26 melody entries.
                            DataSetting ds = GetDataSetting(message.Link);
                            controlData.Options = GetOptions(ds);
                            // The lookup needs the shifted value below 26, the melody count; a
                            // larger value is outside the array.
                            controlData.StringValue = controlData.Options[controlData.Value];
                            return controlData;
                        }
                        else
                            return null;
                    }
                    #endregion
                    #region RTC
                    case (int)(Links.LINK_MUSICCTRLACT_GETRTCTIME):
                    {
                        // The reply must hold at least six bytes; shorter data gives null and
                        // extra bytes are ignored.
                        if (message.Data.Length >= 6)
                        {
                            // Bytes arrive as hour, minute, second, day, month, year, unlike the
                            // day, month, year order sent by SETDATE.
                            int hour = message.Data[0];
                            int minute = message.Data[1];
                            int second = message.Data[2];
                            int day = message.Data[3];
                            int month = message.Data[4];
                            int year = message.Data[5];
                            // A byte can never reach 2000, so 2000 is always added: a year byte of
                            // n gives year 2000 + n, up to 2255.
                            if (year < 2000)
                                year += 2000;
                            // The DateTime constructor throws ArgumentOutOfRangeException when a
                            // field is out of range, for example month 0 or hour 24, and nothing
                            // here catches it.
                            DateTime dt = new DateTime(year, month, day, hour, minute, second);
                            // The text is formatted through DateTimeConverter with the given
                            // pattern, while ObjectValue keeps the DateTime itself for callers
                            // that need the value rather than the string.
                            return new ControlData(message.Data, DateTimeConverter.ToString(dt, "HH:mm:ss (dddd dd MMMM yyyy)")) { RawValue = message.Data, ObjectValue = dt };
                        }
                        else
                            return null;
                    }
                    #endregion

                    // Every link without its own case here, including all non-melody settings, is
                    // decoded by the base class.
                    default:
                        return base.ProcessMessages(messages, unit);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Overrides factory reset to do nothing for every reset type; the base implementation is
        /// not called.
        /// </summary>
        public override void ResetToFactory(GarrevexDevice.enmFactoryResetType resetType)
        {
            return;
        }

        #region IRtcDevice
        /// <summary>
        /// Builds three write messages for time, date and weekday without sending them; the caller
        /// sends them in list order. The byte layouts match those WriteTime sends.
        /// </summary>
        public List<GarrevexMessage> RtcSyncMessages(DateTime datetime)
        {
            List<GarrevexMessage> bmList = new List<GarrevexMessage>();

            // Time is three bytes: hour, minute, second.
            GarrevexMessage bmTime = new GarrevexMessage(this, (int)Links.LINK_MUSICCTRLACT_SETTIME) { Write = true };
            bmTime.Data = new byte[3];
            bmTime.Data[0] = (byte)datetime.Hour;
            bmTime.Data[1] = (byte)datetime.Minute;
            bmTime.Data[2] = (byte)datetime.Second;
            bmList.Add(bmTime);

            // Date is three bytes: day, month, and the year as an offset from 2000.
            GarrevexMessage bmDate = new GarrevexMessage(this, (int)Links.LINK_MUSICCTRLACT_SETDATE) { Write = true };
            bmDate.Data = new byte[3];
            bmDate.Data[0] = (byte)datetime.Day;
            bmDate.Data[1] = (byte)datetime.Month;
            // The year offset has to fit one byte, so only years 2000 to 2255 survive the cast
            // unchanged.
            bmDate.Data[2] = (byte)(datetime.Year - 2000);
            bmList.Add(bmDate);

            GarrevexMessage bmDay = new GarrevexMessage(this, (int)Links.LINK_MUSICCTRLACT_SETWEEKDAY) { Write = true };
            bmDay.Data = new byte[1];
            // DayOfWeek counts Sunday as 0 through Saturday as 6. Subtracting 1 gives Monday 0
            // through Saturday 5, and Sunday's −1 is moved to 6, so Wednesday (3) is sent as 2 and
            // Sunday as 6.
            int dayOfWeek = (int)datetime.DayOfWeek;
            dayOfWeek--;
            if (dayOfWeek < 0)
                dayOfWeek = 6;
            bmDay.Data[0] = (byte)dayOfWeek;
            bmList.Add(bmDay);

            return bmList;
        }

        /// <summary>
        /// Sends the clock straight to the device as three writes in the order date, time, weekday,
        /// unlike the time, date, weekday order of RtcSyncMessages; the byte layouts are the same.
        /// </summary>
        public void WriteTime(DateTime dateTime)
        {
            GarrevexMessage bmDate = new GarrevexMessage(this, (int)Links.LINK_MUSICCTRLACT_SETDATE) { Write = true };
            GarrevexMessage bmTime = new GarrevexMessage(this, (int)Links.LINK_MUSICCTRLACT_SETTIME) { Write = true };
            GarrevexMessage bmDay = new GarrevexMessage(this, (int)Links.LINK_MUSICCTRLACT_SETWEEKDAY) { Write = true };

            if (bmDate != null)
            {
                bmDate.Data = new byte[3];
                // Same year offset from 2000 as RtcSyncMessages, limited to one byte by the cast.
                int year = dateTime.Year - 2000;
                bmDate.Data[0] = (byte)dateTime.Day;
                bmDate.Data[1] = (byte)dateTime.Month;
                bmDate.Data[2] = (byte)year;
                NetworkInterface.Send(bmDate, false); // no setting "general ack"
            }

            if (bmTime != null)
            {
                bmTime.Data = new byte[3];
                bmTime.Data[0] = (byte)dateTime.Hour;
                bmTime.Data[1] = (byte)dateTime.Minute;
                bmTime.Data[2] = (byte)dateTime.Second;
                NetworkInterface.Send(bmTime, false); // no setting "general ack"
            }

            if (bmDay != null)
            {
                // Reaches the same Monday-based numbering as RtcSyncMessages by another route:
                // Sunday's 0 becomes 7 and then 6 after the decrement, while Saturday's 6 becomes
                // 5.
                int day = (int)dateTime.DayOfWeek;
                if (day == 0) // Sunday
                    day = 7;
                day--;              // wednessday is '3' remember that index 0 should always be 'Monday'
                bmDay.Data = new byte[1];
                bmDay.Data[0] = (byte)day;
                NetworkInterface.Send(bmDay, false); // no setting "general ack"
            }
        }
        #endregion
    }
}
