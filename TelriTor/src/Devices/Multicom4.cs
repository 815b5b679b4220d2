using System;
using System.Collections.Generic;
using System.Linq;
using TelriTor.Devices.DeviceParts;
using System.Xml.Serialization;
using TelriTor.Data;
using TelriTor.Backup;
using TelriTor.Devices.Functions;
using TelriTor.Tools;
using TelriTor.Tools.Converters;
using System.Windows.Forms;
using TelriTor.Forms;
using TelriTor.Translation;
using TelriTor.Forms.Multicom;
using System.Diagnostics;
using TelriTor.Communication;
using System.Drawing;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using TelriTor.Tabpages;
using TelriTor.Tabpages.Standard;
using TelriTor.Tabpages.Multicom;
using TelriTor.Tabpages.General;
using TelriTor.Tools.Types;
using TelriTor.Login;
using TelriTor.Tabpages.Multicom3;

namespace TelriTor.Devices
{
    /// <summary>
    /// Configuration model for the Multicom4 controller. It maps each setting to a numbered link,
    /// holds 32 dial-out phone numbers plus one extra, and runs the backup and restore steps for
    /// phone numbers and keypad codes.
    /// </summary>
    public class Multicom4 : GarrevexNetworkDevice, IMulticom, IPhoneNumberContainer, IUnlockDevice
    {
        //#####################################################################
        #region IDs

        public static int DeviceID { get { return 0x4229; } }

        public override int DeviceId
        {
            get { return DeviceID; }
        }

        public static string GarrevexName { get { return "Multicom4"; } }
        public override string DeviceType
        {
            get { return "Multicom4"; }
        }

        public override string DeviceTypeName
        {
            get { return "DEVICE_GARREVEX_MULTICOM4"; }
        }
        #endregion
        //#####################################################################

        //#####################################################################
        #region Links

        public enum Links
        {
            //########################################################    ####
            LINK_MULTICOMCONTROLCFG_DEVICEID = 0x3100,
            LINK_MULTICOMCONTROLCFG_DEVICENR = 0x3102,
            LINK_MULTICOMCONTROLCFG_NAME___00 = 0x3104,
            LINK_MULTICOMCONTROLCFG_NAME___01 = 0x310A,
            LINK_MULTICOMCONTROLCFG_DEBUGLEVEL = 0x3110,
            LINK_MULTICOMCONTROLCFG_CHRESERVED11 = 0x3111,
            LINK_MULTICOMCONTROLCFG_CHRESERVED12 = 0x3112,
            LINK_MULTICOMCONTROLCFG_CHRESERVED13 = 0x3113,
            LINK_MULTICOMCONTROLCFG_FIRMWAREVERSION1 = 0x3114,
            LINK_MULTICOMCONTROLCFG_FIRMWAREVERSION0 = 0x3115,
            LINK_MULTICOMCONTROLCFG_CANBUSSPEED = 0x3116,
            LINK_MULTICOMCONTROLCFG_CHRESERVED17 = 0x3117,
            LINK_MULTICOMCONTROLCFG_BOOLLONGUNLOCKTIME = 0x3118,
            LINK_MULTICOMCONTROLCFG_LOCK2FUNCTION = 0x3119,
            LINK_MULTICOMCONTROLCFG_BOOLSPECIALCHARS = 0x311A,
            LINK_MULTICOMCONTROLCFG_BOOLHANGUPONBELL = 0x311B,
            LINK_MULTICOMCONTROLCFG_BOOLBELLONBLOCKOUT = 0x311C,
            LINK_MULTICOMCONTROLCFG_BOOLDRIVERFUNCENABLE = 0x311D,
            LINK_MULTICOMCONTROLCFG_BOOLKEYLOCKMENUENABLE = 0x311E,
            LINK_MULTICOMCONTROLCFG_BOOLHASHDISABLE = 0x311F,
            LINK_MULTICOMCONTROLCFG_LOCK1TYPE = 0x3120,
            LINK_MULTICOMCONTROLCFG_LOCK2TYPE = 0x3121,
            LINK_MULTICOMCONTROLCFG_OPENTYPE = 0x3122,
            LINK_MULTICOMCONTROLCFG_DAYNIGHTTYPE = 0x3123,
            LINK_MULTICOMCONTROLCFG_BLOCKTYPE = 0x3124,
            LINK_MULTICOMCONTROLCFG_BUZZERTYPE = 0x3125,
            LINK_MULTICOMCONTROLCFG_REL1TYPE = 0x3126,
            LINK_MULTICOMCONTROLCFG_BELLTYPE = 0x3127,
            LINK_MULTICOMCONTROLCFG_RINGCOUNT = 0x3128,
            LINK_MULTICOMCONTROLCFG_BUSYDETECTCOUNT = 0x3129,
            LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION = 0x312A,
            LINK_MULTICOMCONTROLCFG_OPEN1FUNCTION = 0x312B,
            LINK_MULTICOMCONTROLCFG_BLOCKOUTFUNCTION = 0x312C,
            LINK_MULTICOMCONTROLCFG_LONGPULSETIMEOUT = 0x312D,
            LINK_MULTICOMCONTROLCFG_MULTICOMID = 0x312E,
            LINK_MULTICOMCONTROLCFG_OPEN2FUNCTION = 0x312F,
            LINK_MULTICOMCONTROLCFG_TIMEREPORTID = 0x3130,
            LINK_MULTICOMCONTROLCFG_SILENCETIMEOUT = 0x3131,
            LINK_MULTICOMCONTROLCFG_BUSYTIMEDIFF = 0x3132,
            LINK_MULTICOMCONTROLCFG_CHRESERVED33 = 0x3133,
            LINK_MULTICOMCONTROLCFG_DRIVERTIMEALARM = 0x3134,
            LINK_MULTICOMCONTROLCFG_DRIVERTIMEHORN = 0x3135,
            LINK_MULTICOMCONTROLCFG_CHRESERVED36 = 0x3136,
            LINK_MULTICOMCONTROLCFG_OUTPICKUPDELAY = 0x3137,
            LINK_MULTICOMCONTROLCFG_UNLOCK1CODE = 0x3138,
            LINK_MULTICOMCONTROLCFG_UNLOCK2CODE = 0x313A,
            LINK_MULTICOMCONTROLCFG_UNLOCK3CODE = 0x313C,
            LINK_MULTICOMCONTROLCFG_UNLOCK4CODE = 0x313E,
            LINK_MULTICOMCONTROLCFG_UNLOCK5CODE = 0x3140,
            LINK_MULTICOMCONTROLCFG_UNLOCK6CODE = 0x3142,
            LINK_MULTICOMCONTROLCFG_UNLOCK7CODE = 0x3144,
            LINK_MULTICOMCONTROLCFG_UNLOCK8CODE = 0x3146,
            LINK_MULTICOMCONTROLCFG_BELL1DELAY = 0x3148,
            LINK_MULTICOMCONTROLCFG_BELL2DELAY = 0x3149,
            LINK_MULTICOMCONTROLCFG_BELL3DELAY = 0x314A,
            LINK_MULTICOMCONTROLCFG_BELL4DELAY = 0x314B,
            LINK_MULTICOMCONTROLCFG_BELL5DELAY = 0x314C,
            LINK_MULTICOMCONTROLCFG_BELL6DELAY = 0x314D,
            LINK_MULTICOMCONTROLCFG_BELL7DELAY = 0x314E,
            LINK_MULTICOMCONTROLCFG_BELL8DELAY = 0x314F,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE1 = 0x3150,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE2 = 0x3156,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE3 = 0x315C,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE4 = 0x3162,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE5 = 0x3168,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE6 = 0x316E,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE7 = 0x3174,
            LINK_MULTICOMCONTROLCFG_KEYLOCKCODE8 = 0x317A,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT1 = 0x3180,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT2 = 0x3181,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT3 = 0x3182,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT4 = 0x3183,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT5 = 0x3184,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT6 = 0x3185,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT7 = 0x3186,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT8 = 0x3187,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN1 = 0x3188,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN2 = 0x3189,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN3 = 0x318A,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN4 = 0x318B,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN5 = 0x318C,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN6 = 0x318D,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN7 = 0x318E,
            LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN8 = 0x318F,
            LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK1 = 0x3190,
            LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK2 = 0x3192,
            LINK_MULTICOMCONTROLCFG_DRIVETIMECLAXON = 0x3194,
            LINK_MULTICOMCONTROLCFG_SPEAKTIME = 0x3196,
            LINK_MULTICOMCONTROLCFG_DRIVETIMEEXTERN = 0x3198,
            LINK_MULTICOMCONTROLCFG_DRIVETIMEBUZZER = 0x319A,
            LINK_MULTICOMCONTROLCFG_DRIVETIMEREL1 = 0x319C,
            LINK_MULTICOMCONTROLCFG_UIRESERVED9E = 0x319E,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR1 = 0x31A0,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR2 = 0x31A2,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR3 = 0x31A4,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR4 = 0x31A6,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR5 = 0x31A8,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR6 = 0x31AA,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR7 = 0x31AC,
            LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR8 = 0x31AE,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDB0 = 0x31B0,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDB2 = 0x31B2,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDB4 = 0x31B4,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDB6 = 0x31B6,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDB8 = 0x31B8,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDBA = 0x31BA,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDBC = 0x31BC,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDBE = 0x31BE,
            LINK_MULTICOMCONTROLCFG_MASTERCODE = 0x31C0,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDC6 = 0x31C6,
            LINK_MULTICOMCONTROLCFG_USERMASTERCODE = 0x31C8,
            LINK_MULTICOMCONTROLCFG_UIRESERVEDCE = 0x31CE,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_00 = 0x31D0,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_01 = 0x31D1,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_02 = 0x31D2,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_03 = 0x31D3,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_00 = 0x31D4,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_01 = 0x31D5,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_02 = 0x31D6,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_03 = 0x31D7,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_00 = 0x31D8,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_01 = 0x31D9,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_02 = 0x31DA,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_03 = 0x31DB,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_00 = 0x31DC,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_01 = 0x31DD,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_02 = 0x31DE,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_03 = 0x31DF,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_00 = 0x31E0,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_01 = 0x31E1,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_02 = 0x31E2,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_03 = 0x31E3,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_00 = 0x31E4,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_01 = 0x31E5,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_02 = 0x31E6,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_03 = 0x31E7,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_00 = 0x31E8,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_01 = 0x31E9,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_02 = 0x31EA,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_03 = 0x31EB,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_00 = 0x31EC,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_01 = 0x31ED,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_02 = 0x31EE,
            LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_03 = 0x31EF,
            //########################################################    ####
            LINK_MULTICOMCONTROLRAM_BASE = 0x3800,
            //########################################################    ####
            LINK_MULTICOMCONTROLRAM_EXTIOFUNCTION = 0x3801,
            LINK_MULTICOMCONTROLRAM_KEYLOCKCODELENGTH = 0x3802,
            LINK_MULTICOMCONTROLRAM_STATE = 0x3803,
            LINK_MULTICOMCONTROLRAM_OLDSTATE = 0x3804,
            LINK_MULTICOMCONTROLRAM_DUMMY = 0x3805,
            LINK_MULTICOMCONTROLRAM_INPUT = 0x3806,
            LINK_MULTICOMCONTROLRAM_OUTPUT = 0x380C,
            //########################################################    ####
            LINK_MULTICOMCONTROLACT_BASE = 0x3C00,
            //########################################################    ####
            LINK_MULTICOMCONTROLACT_REBOOT = 0x3C01,
            LINK_MULTICOMCONTROLACT_FACTORYDEFAULTS = 0x3C02,
            LINK_MULTICOMCONTROLACT_ENTERPHONENR = 0x3C03,
            LINK_MULTICOMCONTROLACT_ENTERDIALINTERVAL = 0x3C04,
            LINK_MULTICOMCONTROLACT_GETPHONENR__00 = 0x3C05,
            LINK_MULTICOMCONTROLACT_GETPHONENR__01 = 0x3C06,
            LINK_MULTICOMCONTROLACT_GETPHONENR__02 = 0x3C07,
            LINK_MULTICOMCONTROLACT_GETPHONENR__03 = 0x3C08,
            LINK_MULTICOMCONTROLACT_SETPHONENR__00 = 0x3C09,
            LINK_MULTICOMCONTROLACT_SETPHONENR__01 = 0x3C0A,
            LINK_MULTICOMCONTROLACT_SETPHONENR__02 = 0x3C0B,
            LINK_MULTICOMCONTROLACT_SETPHONENR__03 = 0x3C0C,
            LINK_MULTICOMCONTROLACT_DELETEPHONENRS = 0x3C0D,
            LINK_MULTICOMCONTROLACT_BOOT = 0x3C0E,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE = 0x3C11,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINK = 0x3C12,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKDAYNIGHT = 0x3C13,
            LINK_MULTICOMCONTROLACT_DELETEKEYLOCKCODE = 0x3C14,
            LINK_MULTICOMCONTROLACT_DEVICESTATUS = 0x3C20,
            LINK_MULTICOMCONTROLACT_DEVICEIOSTATUS = 0x3C21,
            LINK_MULTICOMCONTROLACT_CLEARERRORS = 0x3C23,
            LINK_MULTICOMCONTROLACT_DEVICEERRORS0 = 0x3C24,
            LINK_MULTICOMCONTROLACT_DEVICEERRORS1 = 0x3C25,
            LINK_MULTICOMCONTROLACT_DEVICEERRORS2 = 0x3C26,
            LINK_MULTICOMCONTROLACT_GETUNLOCKSTATUS = 0x3C30,
            LINK_MULTICOMCONTROLACT_UNLOCK = 0x3C31,
            LINK_MULTICOMCONTROLACT_UNLOCKLONGSTART = 0x3C32,
            LINK_MULTICOMCONTROLACT_UNLOCKLONGSTOP = 0x3C33,
            LINK_MULTICOMCONTROLACT_MANUALOPEN1 = 0x3C38,
            LINK_MULTICOMCONTROLACT_MANUALOPEN2 = 0x3C39,
            LINK_MULTICOMCONTROLACT_MANUALCALLNUMBER = 0x3C40,
            LINK_MULTICOMCONTROLACT_MANUALHANGUP = 0x3C41,
            LINK_MULTICOMCONTROLACT_CHECKMASTERCODE = 0x3C80,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE1 = 0x3C81,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE2 = 0x3C82,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE3 = 0x3C83,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE4 = 0x3C84,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE5 = 0x3C85,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE6 = 0x3C86,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE7 = 0x3C87,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE8 = 0x3C88,
            LINK_MULTICOMCONTROLACT_SETMASTERCODE = 0x3C90,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE1 = 0x3C91,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE2 = 0x3C92,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE3 = 0x3C93,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE4 = 0x3C94,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE5 = 0x3C95,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE6 = 0x3C96,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE7 = 0x3C97,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE8 = 0x3C98,
            LINK_MULTICOMCONTROLACT_GETTEMPMASTERVALUE = 0x3CA0,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT1 = 0x3CA1,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT2 = 0x3CA2,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT3 = 0x3CA3,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT4 = 0x3CA4,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT5 = 0x3CA5,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT6 = 0x3CA6,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT7 = 0x3CA7,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT8 = 0x3CA8,
            LINK_MULTICOMCONTROLACT_SETTEMPMASTERCODE = 0x3CB0,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT1 = 0x3CB1,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT2 = 0x3CB2,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT3 = 0x3CB3,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT4 = 0x3CB4,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT5 = 0x3CB5,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT6 = 0x3CB6,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT7 = 0x3CB7,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT8 = 0x3CB8,
            LINK_MULTICOMCONTROLACT_SETUSERMASTERCODE = 0x3CC0,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN1 = 0x3CC1,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN2 = 0x3CC2,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN3 = 0x3CC3,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN4 = 0x3CC4,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN5 = 0x3CC5,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN6 = 0x3CC6,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN7 = 0x3CC7,
            LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN8 = 0x3CC8,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN1 = 0x3CD1,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN2 = 0x3CD2,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN3 = 0x3CD3,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN4 = 0x3CD4,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN5 = 0x3CD5,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN6 = 0x3CD6,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN7 = 0x3CD7,
            LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN8 = 0x3CD8,
            //########################################################    ####
            LINK_MULTICOMCONTROLINFO_BASE = 0x3D00,
            //########################################################    ####
            LINK_MULTICOMCONTROLINFO_IPADDRESS = 0x3D10,
            LINK_MULTICOMCONTROLINFO_SUBNET = 0x3D11,
            LINK_MULTICOMCONTROLINFO_GATEWAY = 0x3D12,
            LINK_MULTICOMCONTROLINFO_DNSSERVER = 0x3D13,
            LINK_MULTICOMCONTROLINFO_NTPSERVER = 0x3D14,

            LINK_JGA112_PRINTID = 0x2000,
            LINK_JGA112_HARDWAREVERSION = 0x2002,
            LINK_JGA112_CHRESERVED03 = 0x2003,
            LINK_JGA112_CHRESERVED04 = 0x2004,
            LINK_JGA112_CHRESERVED05 = 0x2005,
            LINK_JGA112_CHRESERVED06 = 0x2006,
            LINK_JGA112_CHRESERVED07 = 0x2007,
            LINK_JGA112_SERIALNR = 0x2008,
            LINK_JGA112_CHRESERVED0C = 0x200C,
            LINK_JGA112_CHRESERVED0D = 0x200D,
            LINK_JGA112_CHRESERVED0E = 0x200E,
            LINK_JGA112_CHRESERVED0F = 0x200F,
            LINK_JGA112_CHRESERVED10 = 0x2010,
            LINK_JGA112_CHRESERVED11 = 0x2011,
            LINK_JGA112_CHRESERVED12 = 0x2012,
            LINK_JGA112_CHRESERVED13 = 0x2013,
            LINK_JGA112_CHRESERVED14 = 0x2014,
            LINK_JGA112_CHRESERVED15 = 0x2015,
            LINK_JGA112_CHRESERVED16 = 0x2016,
            LINK_JGA112_CHRESERVED17 = 0x2017,
            LINK_JGA112_CHRESERVED18 = 0x2018,
            LINK_JGA112_CHRESERVED19 = 0x2019,
            LINK_JGA112_CHRESERVED1A = 0x201A,
            LINK_JGA112_CHRESERVED1B = 0x201B,
            LINK_JGA112_CHRESERVED1C = 0x201C,
            LINK_JGA112_CHRESERVED1D = 0x201D,
            LINK_JGA112_CHRESERVED1E = 0x201E,
            LINK_JGA112_CHRESERVED1F = 0x201F,
            LINK_JGA112_CHRESERVED20 = 0x2020,
            LINK_JGA112_CHRESERVED21 = 0x2021,
            LINK_JGA112_CHRESERVED22 = 0x2022,
            LINK_JGA112_CHRESERVED23 = 0x2023,
            LINK_JGA112_CHRESERVED24 = 0x2024,
            LINK_JGA112_CHRESERVED25 = 0x2025,
            LINK_JGA112_CHRESERVED26 = 0x2026,
            LINK_JGA112_CHRESERVED27 = 0x2027,
            LINK_JGA112_CHRESERVED28 = 0x2028,
            LINK_JGA112_CHRESERVED29 = 0x2029,
            LINK_JGA112_CHRESERVED2A = 0x202A,
            LINK_JGA112_CHRESERVED2B = 0x202B,
            LINK_JGA112_CHRESERVED2C = 0x202C,
            LINK_JGA112_CHRESERVED2D = 0x202D,
            LINK_JGA112_CHRESERVED2E = 0x202E,
            LINK_JGA112_CHRESERVED2F = 0x202F,
            LINK_JGA112_MACADDRESS = 0x2030,
            LINK_JGA112_CHRESERVED36 = 0x2036,
            LINK_JGA112_CHRESERVED37 = 0x2037,
            LINK_JGA112_CHRESERVED38 = 0x2038,
            LINK_JGA112_CHRESERVED39 = 0x2039,
            LINK_JGA112_CHRESERVED3A = 0x203A,
            LINK_JGA112_CHRESERVED3B = 0x203B,
            LINK_JGA112_CHRESERVED3C = 0x203C,
            LINK_JGA112_CHRESERVED3D = 0x203D,
            LINK_JGA112_CHRESERVED3E = 0x203E,
            LINK_JGA112_CHRESERVED3F = 0x203F,
            LINK_JGA112_CHRESERVED40 = 0x2040,
            LINK_JGA112_CHRESERVED41 = 0x2041,
            LINK_JGA112_CHRESERVED42 = 0x2042,
            LINK_JGA112_CHRESERVED43 = 0x2043,
            LINK_JGA112_CHRESERVED44 = 0x2044,
            LINK_JGA112_CHRESERVED45 = 0x2045,
            LINK_JGA112_CHRESERVED46 = 0x2046,
            LINK_JGA112_CHRESERVED47 = 0x2047,
            LINK_JGA112_CHRESERVED48 = 0x2048,
            LINK_JGA112_CHRESERVED49 = 0x2049,
            LINK_JGA112_CHRESERVED4A = 0x204A,
            LINK_JGA112_CHRESERVED4B = 0x204B,
            LINK_JGA112_CHRESERVED4C = 0x204C,
            LINK_JGA112_CHRESERVED4D = 0x204D,
            LINK_JGA112_CHRESERVED4E = 0x204E,
            LINK_JGA112_CHRESERVED4F = 0x204F,
            LINK_JGA112_CHRESERVED50 = 0x2050,
            LINK_JGA112_CHRESERVED51 = 0x2051,
            LINK_JGA112_CHRESERVED52 = 0x2052,
            LINK_JGA112_CHRESERVED53 = 0x2053,
            LINK_JGA112_CHRESERVED54 = 0x2054,
            LINK_JGA112_CHRESERVED55 = 0x2055,
            LINK_JGA112_CHRESERVED56 = 0x2056,
            LINK_JGA112_CHRESERVED57 = 0x2057,
            LINK_JGA112_CHRESERVED58 = 0x2058,
            LINK_JGA112_CHRESERVED59 = 0x2059,
            LINK_JGA112_CHRESERVED5A = 0x205A,
            LINK_JGA112_CHRESERVED5B = 0x205B,
            LINK_JGA112_CHRESERVED5C = 0x205C,
            LINK_JGA112_CHRESERVED5D = 0x205D,
            LINK_JGA112_CHRESERVED5E = 0x205E,
            LINK_JGA112_CHRESERVED5F = 0x205F,
            LINK_JGA112_UIRESERVED60 = 0x2060,
            LINK_JGA112_CHECKSUM = 0x2062,

            LINK_MULTICOMCOMMCFG_DEVICEID = 0x4000,
            LINK_MULTICOMCOMMCFG_INTERNETTIMEINTERVAL = 0x4002,
            LINK_MULTICOMCOMMCFG_CHRESERVED03 = 0x4003,
            LINK_MULTICOMCOMMCFG_CHRESERVED04 = 0x4004,
            LINK_MULTICOMCOMMCFG_CHRESERVED05 = 0x4005,
            LINK_MULTICOMCOMMCFG_CHRESERVED06 = 0x4006,
            LINK_MULTICOMCOMMCFG_CHRESERVED07 = 0x4007,
            LINK_MULTICOMCOMMCFG_IPADDRESS = 0x4008,
            LINK_MULTICOMCOMMCFG_SUBNET = 0x400C,
            LINK_MULTICOMCOMMCFG_GATEWAY = 0x4010,
            LINK_MULTICOMCOMMCFG_DNSSERVER = 0x4014,
            LINK_MULTICOMCOMMCFG_NTPSERVER = 0x4018,
            LINK_MULTICOMCOMMCFG_CHRESERVED1C = 0x401C,
            LINK_MULTICOMCOMMCFG_CHRESERVED1D = 0x401D,
            LINK_MULTICOMCOMMCFG_CHRESERVED1E = 0x401E,
            LINK_MULTICOMCOMMCFG_CHRESERVED1F = 0x401F,
            LINK_MULTICOMCOMMCFG_CHRESERVED20 = 0x4020,
            LINK_MULTICOMCOMMCFG_CHRESERVED21 = 0x4021,
            LINK_MULTICOMCOMMCFG_CHRESERVED22 = 0x4022,
            LINK_MULTICOMCOMMCFG_CHRESERVED23 = 0x4023,
            LINK_MULTICOMCOMMCFG_CHRESERVED24 = 0x4024,
            LINK_MULTICOMCOMMCFG_CHRESERVED25 = 0x4025,
            LINK_MULTICOMCOMMCFG_CHRESERVED26 = 0x4026,
            LINK_MULTICOMCOMMCFG_CHRESERVED27 = 0x4027,
            LINK_MULTICOMCOMMCFG_CHRESERVED28 = 0x4028,
            LINK_MULTICOMCOMMCFG_CHRESERVED29 = 0x4029,
            LINK_MULTICOMCOMMCFG_CHRESERVED2A = 0x402A,
            LINK_MULTICOMCOMMCFG_CHRESERVED2B = 0x402B,
            LINK_MULTICOMCOMMCFG_CHRESERVED2C = 0x402C,
            LINK_MULTICOMCOMMCFG_CHRESERVED2D = 0x402D,
            LINK_MULTICOMCOMMCFG_CHRESERVED2E = 0x402E,
            LINK_MULTICOMCOMMCFG_CHRESERVED2F = 0x402F,
            LINK_MULTICOMCOMMCFG_CHECKSUM = 0x4030,
        }

        /// <summary>
        /// Error numbers as reported by the device. The names carry the MULTICOM3 prefix but are
        /// used as they stand.
        /// </summary>
        public enum DeviceErrors
        {
            ERROR_MULTICOM3_NONE = 0,
            ERROR_MULTICOM3_FIRSTBOOT = 1,
            ERROR_MULTICOM3_EEPROMADR = 2,
            ERROR_MULTICOM3_EEPROMRW = 3,
            ERROR_MULTICOM3_EEPROMBASE = 4,
            ERROR_MULTICOM3_TIMER16HANDLER = 5,
            ERROR_MULTICOM3_CONFIG = 6,
            ERROR_MULTICOM3_CONFIGBASE = 7,
            ERROR_MULTICOM3_UART2RXFIFO = 8,
            ERROR_MULTICOM3_UART2TXFIFO = 9,
            ERROR_MULTICOM3_UART3RXFIFO = 10,
            ERROR_MULTICOM3_UART3TXFIFO = 11,
            ERROR_MULTICOM3_UART7RXFIFO = 12,
            ERROR_MULTICOM3_UART7TXFIFO = 13,
            ERROR_MULTICOM3_UART8RXFIFO = 14,
            ERROR_MULTICOM3_UART8TXFIFO = 15,
            ERROR_MULTICOM3_CANBUSHALT = 16,
            ERROR_MULTICOM3_XBEEFRAMEBCC = 17,
            ERROR_MULTICOM3_DOUBLEDEVICENRCTRL = 18,
            ERROR_MULTICOM3_UNKNOWNDEVICE = 19,
            ERROR_MULTICOM3_SOFTWAREVERSION = 20,
            ERROR_MULTICOM3_RESERVED21 = 21,
            ERROR_MULTICOM3_RESERVED22 = 22,
            ERROR_MULTICOM3_RESERVED23 = 23,
            ERROR_MULTICOM3_RESERVED24 = 24,
            ERROR_MULTICOM3_RESERVED25 = 25,
            ERROR_MULTICOM3_RESERVED26 = 26,
            ERROR_MULTICOM3_RESERVED27 = 27,
            ERROR_MULTICOM3_RESERVED28 = 28,
            ERROR_MULTICOM3_RESERVED29 = 29,
            ERROR_MULTICOM3_RESERVED30 = 30,
            ERROR_MULTICOM3_RESERVED31 = 31,
            ERROR_MULTICOM3_RESERVED32 = 32,
            ERROR_MULTICOM3_RESERVED33 = 33,
            ERROR_MULTICOM3_RESERVED34 = 34,
            ERROR_MULTICOM3_RESERVED35 = 35,
            ERROR_MULTICOM3_RESERVED36 = 36,
            ERROR_MULTICOM3_RESERVED37 = 37,
            ERROR_MULTICOM3_RESERVED38 = 38,
            ERROR_MULTICOM3_RESERVED39 = 39,
            ERROR_MULTICOM3_RESERVED40 = 40,
            ERROR_MULTICOM3_RESERVED41 = 41,
            ERROR_MULTICOM3_RESERVED42 = 42,
            ERROR_MULTICOM3_RESERVED43 = 43,
            ERROR_MULTICOM3_RESERVED44 = 44,
            ERROR_MULTICOM3_RESERVED45 = 45,
            ERROR_MULTICOM3_RESERVED46 = 46,
            ERROR_MULTICOM3_RESERVED47 = 47,
            ERROR_MULTICOM3_LISTSIZE = 48,
        }

        public enum enmLock2Function
        {
            CLAXON = 0,
            BLOCKOUT = 1,
            LOCK2 = 2,
            DRIVER = 3,
        }

        #endregion
        //#####################################################################

        //#####################################################################
        #region Links2
        [XmlIgnore]
        public override string LinkNameGetDeviceNr { get { return Links.LINK_MULTICOMCONTROLCFG_DEVICENR.ToString(); } }
        [XmlIgnore]
        public override string LinkNameGetSerialNr { get { return Links.LINK_JGA112_SERIALNR.ToString(); } }
        [XmlIgnore]
        public override string LinkNameGetName { get { return Links.LINK_MULTICOMCONTROLCFG_NAME___00.ToString(); } }
        [XmlIgnore]
        public override string LinkNameCanBusSpeed { get { return Links.LINK_MULTICOMCONTROLCFG_CANBUSSPEED.ToString(); } }
        [XmlIgnore]
        public override string LinkNameDebugLevel { get { return Links.LINK_MULTICOMCONTROLCFG_DEBUGLEVEL.ToString(); } }

        #endregion
        //#####################################################################


        //#####################################################################
        #region Unlock
        [XmlIgnore]
        public enmUnlockStatus UnlockStatus { get; set; }

        [XmlIgnore]
        public int LinkUnlockStatus { get { return 0x3C30; } }
        [XmlIgnore]
        public int LinkUnlockNormal { get { return 0x3C31; } }
        [XmlIgnore]
        public int LinkUnlockLong { get { return 0x3C32; } }
        [XmlIgnore]
        public int LinkUnlockStop { get { return 0x3C33; } }

        #endregion
        //#####################################################################


        //#####################################################################
        #region Mastercode

        public bool SaveMastercode { get; set; }
        /// <summary>
        /// This is the serialized form of the master code, so only the encrypted text reaches the
        /// settings file. A null MasterCode is turned into an empty string first so Encrypt always
        /// gets a string.
        /// </summary>
        public string MasterCodeEncoded
        {
            get
            {
                if (MasterCode == null)
                {
                    MasterCode = "";
                }
                return Encrypter.Encrypt(MasterCode, encryptKey);
            }
            set
            {
                MasterCode = Encrypter.Decrypt(value, encryptKey);
            }
        }

        /// <summary>
        /// Plain master code. It is kept out of XML so it is only written through
        /// MasterCodeEncoded.
        /// </summary>
        [XmlIgnore]
        public string MasterCode { get; set; }

        /// <summary>
        /// Numeric view of MasterCode. The getter throws if the text is not an integer. The setter
        /// pads to six digits, for example 42 becomes "000042".
        /// </summary>
        [XmlIgnore]
        public int Mastercode
        {
            get { return int.Parse(MasterCode); }
            set { MasterCode = value.ToString("D6"); }
        }

        #endregion
        //#####################################################################


        //#####################################################################
        #region Device Specific
        [XmlIgnore]
        public override Image Image
        {
            // First looks for an image resource under the root namespace of the concrete type's
            // assembly. If that is missing it uses the generic print image from the executing
            // assembly, and returns null when neither resource exists.
            get
            {
                Assembly assembly = Assembly.GetAssembly(GetType());
                string appName = GetType().Namespace.ToString().Split('.')[0];
                Stream stream = assembly.GetManifestResourceStream(appName + ".Images.Multicom3.gif");
                if (stream != null)
                {
                    return Image.FromStream(stream);
                }

                assembly = Assembly.GetExecutingAssembly();
                stream = assembly.GetManifestResourceStream("TelriTor.Images.Print.gif");
                if (stream != null)
                {
                    return Image.FromStream(stream);
                }
                return null;
            }
        }

        string encryptKey = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Holds up to three key-code replies (code, output link, day/night) for the step in
        /// progress. Slot 0 is the code, slot 1 the output link and slot 2 the day/night value.
        /// </summary>
        List<GarrevexMessage> receivedBackupMessages = new List<GarrevexMessage>();

        public event EventGarrevexDeviceChangedDelegate EventCodeLengthChanged;

        private int codeLength;
        [XmlIgnore]
        public int CodeLength
        {
            get { return codeLength; }
            // EventCodeLengthChanged is raised only when the length actually changes, so repeated
            // reports of the same length stay silent.
            set
            {
                if (value != codeLength)
                {
                    codeLength = value;
                    if (EventCodeLengthChanged != null)
                    {
                        EventCodeLengthChanged.Invoke(this);
                    }
                }
            }
        }

        #endregion
        //#####################################################################


        //#####################################################################
        #region Constructors

        public Multicom4()
        {
            // 8 inputs times 4 sub-numbers gives the 32 numbers that the backup walks through,
            // indexed 0..31 in the order added.
            PhoneNumbers = new List<PhoneNumber>();
            for (int i = 0; i < 8; i++)
            {
                for (int u = 0; u < 4; u++)
                {
                    PhoneNumbers.Add(new PhoneNumber(this, i, u));
                }
            }
            // The extra entry is created with index 32 and no input/sub pair. Backup and restore
            // only cover indexes 0..31, so this entry is never part of them.
            PhoneNumbers.Add(new PhoneNumber(this, 32));
        }
        #endregion
        //#####################################################################

        //#####################################################################
        #region IO

        [XmlIgnore]
        public List<PhoneNumber> PhoneNumbers { get; set; }

        /// <summary>
        /// All outputs read bit positions from the same 2-byte output link. Lock 1 and Lock 2 each
        /// have their own drive-time link.
        /// </summary>
        protected override Output[] getStdOutputs()
        {
            return new [] 
            {
                new UnlockOutput("Lock 1", 0x380C, 2, 0, 0x3190),
                new UnlockOutput("Lock 2", 0x380C, 2, 1, 0x3192),
                new Output("Buzzer", 0x380C, 2, 4),
                new UnlockOutput("Relais 1", 0x380C, 2, 2, 0x319C), 
            }.ToArray();
        }

        /// <summary>
        /// Open 2 is tied to the block-out function link. ProcessMessages enables it only when that
        /// function is SECOND_OPEN.
        /// </summary>
        protected override Input[] getStdInputs()
        {
            return new Input[] 
            {
                new OpenInput("Open 1", 0x3C38, 0),
                new OpenInput("Open 2", 0x3C39, 0x312C),
            }.ToArray();
        }

        #endregion
        //#####################################################################


        //#####################################################################
        #region IDevice
        public override List<TabDefinition.TabDef> GetTabPages()
        {
            List<TabDefinition.TabDef> tabpages = new List<TabDefinition.TabDef>();
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageGeneral), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageUnlock), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomPhonebook), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomExtensions), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomPhone), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomUnlock), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomDriver), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomIO), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomVoip), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageNetworkSettings), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageMulticomFactory), enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDefinition.TabDef(tabpages.Count, typeof(tabPageBackup), enmLoginLevel.LEVEL1));

            return tabpages;
        }

        /// <summary>
        /// DTYPE_MC2_OPENFUNC values are accepted without any range check. Every other type falls
        /// through to the base rules.
        /// </summary>
        public override bool Validate(DataSetting ds, string strValue)
        {
            switch (ds.DataType)
            {
                case "DTYPE_MC2_OPENFUNC":
                    {
                        return true;
                    }
            }
            return base.Validate(ds, strValue);
        }

        public override ControlData ProcessMessages(List<GarrevexMessage> messages, bool unit)
        {
            // Messages that fail the device check give null, not a ControlData.
            if (checkMessagesDevices(messages))
            {
                GarrevexMessage m = messages[0];
                switch (m.Link)
                {
                    // Configured external IO function. Raw device values are not option indexes:
                    // 21 maps to 2, 22 to 3 and 50 to 4. Any other value is used directly as the
                    // index, so it must lie inside the options list.
                    case (int)Links.LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION:
                    {
                        if (m.Data.Length < 1)
                        {
                            break;
                        }
                        ControlData cd = new ControlData(m.Data);
                        cd.Options = GetOptions(m.Link);
                        cd.Value = m.Data[0];
                        cd.RawValue = m.Data;
                        switch (cd.Value)
                        {
                            case 21:
                                cd.Value = 2;
                                break;
                            case 22:
                                cd.Value = 3;
                                break;
                            case 50:
                                cd.Value = 4;
                                break;
                        }
                        cd.StringValue = cd.Options[cd.Value];
                        return cd;
                    }
                    case (int)Links.LINK_MULTICOMCONTROLCFG_BLOCKOUTFUNCTION:
                        {
                            // Only a null payload is guarded here. An empty array would still fail
                            // on Data[0].
                            if (m.Data == null)
                            {
                                break;
                            }
                            Multicom.enmBlockFunction function = (Multicom.enmBlockFunction)m.Data[0];
                            // The second open input is shown only for SECOND_OPEN and hidden for
                            // every other block-out function. The case then falls to the base
                            // handler through the break.
                            switch(function)
                            {
                                case Multicom.enmBlockFunction.SECOND_OPEN:
                                {
                                    OpenInputs[1].Enabled = true;
                                    break;
                                }
                                default:
                                {
                                    OpenInputs[1].Enabled = false;
                                    break;
                                }
                            }
                            break;
                        }
                    // Live (RAM) copy of the external IO function. It reuses the option list of
                    // the configured link. A value of 0 is shown as option 1, because zero is not
                    // a valid running function.
                    case (int)Links.LINK_MULTICOMCONTROLRAM_EXTIOFUNCTION:
                    {
                        if (m.Data.Length < 1)
                        {
                            break;
                        }
                        ControlData cd = new ControlData(m.Data);
                        cd.Options = GetOptions((int)Links.LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION);
                        cd.Value = m.Data[0];
                        cd.RawValue = m.Data;
                        if (cd.Options != null)
                        {
                            cd.StringValue = cd.Options[(int)cd.Value];
                            if (cd.Value == 0) // Zero is not permitted!
                            {
                                cd.StringValue = cd.Options[1];
                            }
                        }
                        return cd;
                    }
                    // Stores the keypad code length the device reports, which raises
                    // EventCodeLengthChanged when it differs. The same value is returned for
                    // display.
                    case (int)Links.LINK_MULTICOMCONTROLRAM_KEYLOCKCODELENGTH:
                    {
                        if (m.Data.Length < 1)
                        {
                            break;
                        }
                        CodeLength = (int)m.Data[0];
                        return new ControlData(m.Data, CodeLength.ToString()) { Value = codeLength };
                    }
                    // Phone number get/set replies go to the PhoneNumber objects. The first one
                    // that accepts the message stops the search. The reply is not returned as
                    // ControlData, so the caller gets the base result only for other links.
                    case (int)Links.LINK_MULTICOMCONTROLACT_GETPHONENR__00:
                    case (int)Links.LINK_MULTICOMCONTROLACT_GETPHONENR__01:
                    case (int)Links.LINK_MULTICOMCONTROLACT_GETPHONENR__02:
                    case (int)Links.LINK_MULTICOMCONTROLACT_GETPHONENR__03:
                    case (int)Links.LINK_MULTICOMCONTROLACT_SETPHONENR__00:
                    case (int)Links.LINK_MULTICOMCONTROLACT_SETPHONENR__01:
                    case (int)Links.LINK_MULTICOMCONTROLACT_SETPHONENR__02:
                    case (int)Links.LINK_MULTICOMCONTROLACT_SETPHONENR__03:
                        {

                            foreach (PhoneNumber nr in PhoneNumbers)
                            {
                                if (nr.ProcessMessage(m))
                                {
                                    break;
                                }
                            }
                            break;
                        }
                    // With 4-digit codes, the last two bytes of the 6-byte code array are zeroed,
                    // so leftover digits beyond the code length are not shown or stored.
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE1:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE2:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE3:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE4:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE5:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE6:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE7:
                    case (int)Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE8:
                        {
                            ControlData data = base.ProcessMessages(messages, unit);
                            // This needs RawValue to hold at least 6 bytes whenever the length is
                            // 4.
                            if ((data.RawValue != null) && (codeLength == 4))
                            {
                                data.RawValue[4] = 0;
                                data.RawValue[5] = 0; 
                            }
                            return data;
                        }
                }
                return base.ProcessMessages(messages, unit);
            }
            return null;
        }

        public override void TimerTick()
        {
            // Phone numbers tick before the base class so their read/write timeouts advance on
            // every timer tick.
            foreach (PhoneNumber nr in PhoneNumbers)
            {
                nr.TimerTick();
            }
            base.TimerTick();
        }

        /// <summary>
        /// Linear search. It returns null when no number has that index, and callers in backup and
        /// restore use the result without a null check.
        /// </summary>
        public PhoneNumber GetPhoneNumber(int numberIndex)
        {
            foreach (PhoneNumber phonenumber in PhoneNumbers)
            {
                if (phonenumber.NumberIndex == numberIndex)
                {
                    return phonenumber;
                }
            }
            return null;
        }

        public PhoneNumber GetPhoneNumber(int inputNr, int subNr)
        {
            foreach (PhoneNumber phonenumber in PhoneNumbers)
            {
                if (phonenumber.InputNr == inputNr && phonenumber.SubNr == subNr)
                {
                    return phonenumber;
                }
            }
            return null;
        }

        public List<PhoneNumber> GetPhoneNumbers(int inputNr)
        {
            List<PhoneNumber> list = new List<PhoneNumber>();
            foreach (PhoneNumber phonenumber in PhoneNumbers)
            {
                if (phonenumber.InputNr == inputNr)
                {
                    list.Add(phonenumber);
                }
            }
            return list;
        }

        #endregion
        //#####################################################################
        #region IMulticom
        public int GetPhoneNumberLink(int index)
        {
            return ((int)Links.LINK_MULTICOMCONTROLACT_GETPHONENR__00 + index);
        }

        public int SetPhoneNumberLink(int index)
        {
            return ((int)Links.LINK_MULTICOMCONTROLACT_SETPHONENR__00 + index);
        }
        /// <summary>
        /// Builds the link name from the BELL1DELAY name by text replacement, for example index 5
        /// gives LINK_MULTICOMCONTROLCFG_BELL5DELAY.
        /// </summary>
        public string DialDelayLink(int index)
        {
            string link = Links.LINK_MULTICOMCONTROLCFG_BELL1DELAY.ToString();
            link = link.Replace("BELL1", "BELL" + index.ToString());
            return link;
        }

        /// <summary>
        /// Firmware before 4.2a has a single dial timeout per bell. Later firmware has four,
        /// matching the _00.._03 links.
        /// </summary>
        public int DialTimeCount
        {
            get
            {
                if (SoftwareVersion < new SoftwareVersion(4, 2, 'a'))
                {
                    return 1;
                }
                return 4;
            }
        }

        /// <summary>
        /// The link name is built by text replacement, for example bellNr 3 and index 2 give
        /// LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_02. The index must be a single digit 0..3
        /// and bellNr 1..8, or the name matches no link.
        /// </summary>
        public string DialTimeLink(int bellNr, int index)
        {
            string link = Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_00.ToString();
            link = link.Replace("TIMEOUT1", "TIMEOUT" + bellNr.ToString());
            string link2 = link.Replace("_00", "_0" + index.ToString());
            return link2;
        }

        #endregion
        //#####################################################################

        //#####################################################################
        #region Device Functions
        public override void ResetToFactory(enmFactoryResetType resetType)
        {

        }

        /// <summary>
        /// Sends the reboot link with a fixed 16-bit value in its two data bytes.
        /// </summary>
        public override bool ResetDevice()
        {
            GarrevexMessage message = new GarrevexMessage(this, 0x3C01);
            message.Data = new byte[2];
            message.SetDataUI(0, 0x4692);
            return Connection.SendMessage(message);
        }

        #endregion
        //#####################################################################

        //#####################################################################
        #region Data Settings
        static List<DataSettingTable> dataSettingsTables = null;
        /// <summary>
        /// The table is static and built only once, on first load, and then shared by every
        /// Multicom4 instance. All entries fall under the v4.2g table.
        /// </summary>
        protected override void loadDataSettings()
        {
            base.loadDataSettings();
            if (dataSettingsTables == null)
            {

                dataSettingsTables = new List<DataSettingTable>();
                DataSettingTable dst = new DataSettingTable();
                dst.SoftwareVersion = new SoftwareVersion("v4.2g");
                dst.DataSettings = new List<DataSetting>();
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_PRINTID, "DTYPE_JGANR", "VTYPE_UI", 2020, 2020));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_HARDWAREVERSION, "DTYPE_VALUE", "VTYPE_UCHAR",0,255));

                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED03, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED04, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED05, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED06, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED07, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // The range reaches only UInt16.MaxValue although the value type is a ULONG.
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_SERIALNR, "DTYPE_SERIALNR", "VTYPE_ULONG", 0, UInt16.MaxValue));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED10, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED11, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED12, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED13, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED14, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED15, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED16, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED17, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED18, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
             
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED20, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED21, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED22, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED23, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED24, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED25, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED26, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED27, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED28, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
               
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_MACADDRESS, "DTYPE_MAC", "VTYPE_ARRAY06", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED36, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED37, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED38, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));

                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED40, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED41, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED42, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED43, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED44, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED45, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED46, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED47, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED48, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));

                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED50, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED51, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED52, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED53, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED54, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED55, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED56, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED57, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED58, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));

                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_UIRESERVED60, "DTYPE_RESERVED", "VTYPE_UI", 0, UInt16.MaxValue));
                dst.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI", 0, UInt16.MaxValue));
                
                

                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DEVICEID, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DEVICENR, "DTYPE_DEVICENR", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_NAME___00, "DTYPE_NAME", "VTYPE_ARRAY06"));
                
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_NAME___01, "DTYPE_NAME", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DEBUGLEVEL, "DTYPE_DEBUGLEVEL", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_FIRMWAREVERSION1, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_FIRMWAREVERSION0, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_CANBUSSPEED, "DTYPE_CANSPDSHORT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLLONGUNLOCKTIME, "DTYPE_BOOL_MINSEC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_LOCK2FUNCTION, "DTYPE_MC2_LOCK2FUNC", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLSPECIALCHARS, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLHANGUPONBELL, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLBELLONBLOCKOUT, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLDRIVERFUNCENABLE, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLKEYLOCKMENUENABLE, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BOOLHASHDISABLE, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_LOCK1TYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_LOCK2TYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OPENTYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DAYNIGHTTYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BLOCKTYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BUZZERTYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_REL1TYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELLTYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_RINGCOUNT, "DTYPE_MC2_RINGCOUNT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BUSYDETECTCOUNT, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION, "DTYPE_MC2_EXTIO", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OPEN1FUNCTION, "DTYPE_MC2_OPENFUNC", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BLOCKOUTFUNCTION, "DTYPE_MC2_BLOUTFUNC", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_LONGPULSETIMEOUT, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_MULTICOMID, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OPEN2FUNCTION, "DTYPE_MC2_OPENFUNC", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_TIMEREPORTID, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_SILENCETIMEOUT, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BUSYTIMEDIFF, "DTYPE_MC2_BUSYTIMEDIFF", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_CHRESERVED33, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVERTIMEALARM, "DTYPE_TIMEMIN_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVERTIMEHORN, "DTYPE_TIMEMIN_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_CHRESERVED36, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OUTPICKUPDELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK1CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK2CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK3CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK4CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK5CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK6CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK7CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UNLOCK8CODE, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL1DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL2DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL3DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL4DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL5DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL6DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL7DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_BELL8DELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE1, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE2, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE3, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE4, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE5, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE6, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE7, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKCODE8, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT1, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT2, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT3, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT4, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT5, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT6, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT7, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKOUT8, "DTYPE_MC2_KEYLOCKLNKOUT", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN1, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN2, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN3, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN4, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN5, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN6, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN7, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_KEYLOCKLINKDN8, "DTYPE_MC2_KEYLOCKLNKDN", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK1, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK2, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMECLAXON, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_SPEAKTIME, "DTYPE_MC2_TIMESEC_3D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMEEXTERN, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMEBUZZER, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMEREL1, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVED9E, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR1, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR2, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR3, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR4, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR5, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR6, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR7, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_OLDWAITTIMENEXTNR8, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDB0, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDB2, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDB4, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDB6, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDB8, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDBA, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDBC, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDBE, "DTYPE_VALUE", "VTYPE_UI"));
                // The master codes use the same data type as the keypad codes, so they are shown
                // and checked the same way.
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_MASTERCODE, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDC6, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_USERMASTERCODE, "DTYPE_MC2_KEYLOCKCODE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_UIRESERVEDCE, "DTYPE_VALUE", "VTYPE_UI"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_00, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_01, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_02, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_03, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_BASE, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_EXTIOFUNCTION, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_KEYLOCKCODELENGTH, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_STATE, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_OLDSTATE, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_DUMMY, "DTYPE_VALUE", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_INPUT, "DTYPE_VALUE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_OUTPUT, "DTYPE_VALUE", "VTYPE_ARRAY06"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_BASE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_REBOOT, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_FACTORYDEFAULTS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_ENTERPHONENR, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_ENTERDIALINTERVAL, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETPHONENR__00, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETPHONENR__01, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETPHONENR__02, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETPHONENR__03, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETPHONENR__00, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETPHONENR__01, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETPHONENR__02, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETPHONENR__03, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DELETEPHONENRS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_BOOT, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINK, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DELETEKEYLOCKCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKDAYNIGHT, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DEVICESTATUS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DEVICEIOSTATUS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_CLEARERRORS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DEVICEERRORS0, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DEVICEERRORS1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_DEVICEERRORS2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETUNLOCKSTATUS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_UNLOCK, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_UNLOCKLONGSTART, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_UNLOCKLONGSTOP, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_MANUALOPEN1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_MANUALOPEN2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_MANUALCALLNUMBER, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_MANUALHANGUP, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_CHECKMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE8, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE8, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETTEMPMASTERVALUE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT8, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETTEMPMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT8, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETUSERMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN8, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN8, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCOMMCFG_INTERNETTIMEINTERVAL, "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR"));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCOMMCFG_IPADDRESS, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCOMMCFG_SUBNET, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCOMMCFG_GATEWAY, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCOMMCFG_DNSSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCOMMCFG_NTPSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                // These RAM links were already added above with no range. GetDataSetting returns
                // the first match, so the earlier entries win.
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_EXTIOFUNCTION, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLRAM_KEYLOCKCODELENGTH, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));

                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLINFO_IPADDRESS, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLINFO_SUBNET, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLINFO_GATEWAY, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLINFO_DNSSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dst.DataSettings.Add(new DataSetting(Links.LINK_MULTICOMCONTROLINFO_NTPSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                dataSettingsTables.Add(dst);
            }
        }

        /// <summary>
        /// The first setting in table order whose name matches is used. Names not in this table go
        /// to the base class.
        /// </summary>
        public override DataSetting GetDataSetting(string linkName)
        {
            if (dataSettingsTables != null)
            {
                foreach (DataSettingTable dataSettingTable in dataSettingsTables)
                {
                    foreach (DataSetting dataSetting in dataSettingTable.DataSettings)
                    {
                        if (dataSetting.LinkName == linkName)
                        {
                            return getDataSetting(dataSetting);
                        }
                    }
                }
            }
            return base.GetDataSetting(linkName);
        }
        public override DataSetting GetDataSetting(int linkNr)
        {
            if (dataSettingsTables != null)
            {
                foreach (DataSettingTable dataSettingTable in dataSettingsTables)
                {
                    foreach (DataSetting dataSetting in dataSettingTable.DataSettings)
                    {
                        if (dataSetting.Link == linkNr)
                        {
                            return getDataSetting(dataSetting);
                        }
                    }
                }
            }
            return base.GetDataSetting(linkNr);
        }

        #endregion
        //#####################################################################

        //#####################################################################
        #region Backup Items
        static BackupInfo backupInfo = null;
        /// <summary>
        /// Built once and shared statically across instances. It covers only plain config links;
        /// phone numbers and keypad codes go through the extra-item steps below.
        /// </summary>
        public override BackupInfo BackupInfo
        {
            get
            {
                if (backupInfo == null)
                {
                    backupInfo = new BackupInfo();
                    BackupTemplate bt = new BackupTemplate();
                    bt.SoftwareVersion = "v4.3a";
                    bt.BackupItems = new List<BackupItem>();
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DEVICENR, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_NAME___00, 6));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_NAME___01, 6));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DEBUGLEVEL, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_CANBUSSPEED, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLLONGUNLOCKTIME, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_LOCK2FUNCTION, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLSPECIALCHARS, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLHANGUPONBELL, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLBELLONBLOCKOUT, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLDRIVERFUNCENABLE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLKEYLOCKMENUENABLE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BOOLHASHDISABLE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_LOCK1TYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_LOCK2TYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_OPENTYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DAYNIGHTTYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BLOCKTYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BUZZERTYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_REL1TYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELLTYPE, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_RINGCOUNT, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BUSYDETECTCOUNT, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_EXTIOFUNCTION, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_OPEN1FUNCTION, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BLOCKOUTFUNCTION, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_LONGPULSETIMEOUT, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_MULTICOMID, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_OPEN2FUNCTION, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_TIMEREPORTID, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_SILENCETIMEOUT, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BUSYTIMEDIFF, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVERTIMEALARM, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVERTIMEHORN, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_OUTPICKUPDELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL1DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL2DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL3DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL4DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL5DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL6DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL7DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_BELL8DELAY, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK1, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMELOCK2, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMECLAXON, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_SPEAKTIME, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMEEXTERN, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMEBUZZER, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_DRIVETIMEREL1, 2));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT1_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT2_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT3_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT4_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT5_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT6_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT7_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_00, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_01, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_02, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCONTROLCFG_PHONENRDIALTIMEOUT8_03, 1));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCOMMCFG_INTERNETTIMEINTERVAL, 1));
                    // The network addresses are listed with size 4, matching their four-byte array
                    // settings.
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCOMMCFG_IPADDRESS, 4));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCOMMCFG_SUBNET, 4));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCOMMCFG_GATEWAY, 4));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCOMMCFG_DNSSERVER, 4));
                    bt.BackupItems.Add(new BackupItem(Links.LINK_MULTICOMCOMMCFG_NTPSERVER, 4));
                    backupInfo.BackupTemplates.Add(bt);
                }
                return backupInfo;
            }
        }

        /// <summary>
        /// Backup runs through these states: read 32 phone numbers, verify a master code with the
        /// device, then read 8 keypad codes.
        /// </summary>
        enum enmBackupState
        {
            START,
            REQUEST_PHONENR,
            RECEIVE_PHONENR,
            CHECK_MASTERCODE_SEND,
            CHECK_MASTERCODE_RECEIVE,
            CHECK_MASTERCODE_ENTER,
            REQUEST_KEYLOCKCODE,
            RECEIVE_KEYLOCKCODE,
            DONE
        }

        /// <summary>
        /// Restore mirrors the backup: write phone numbers, verify a master code, then write keypad
        /// codes.
        /// </summary>
        enum enmRestoreState
        {
            START,
            SEND_PHONENR,
            RESPONSE_PHONENR,
            CHECK_MASTERCODE_SEND,
            CHECK_MASTERCODE_RECEIVE,
            CHECK_MASTERCODE_ENTER,
            SEND_KEYCODE,
            RESPONSE_KEYCODE,
            DONE
        }

        /// <summary>
        /// Serialized extra part of a backup file: the phone number strings in index order, the
        /// accepted master code, the keypad codes, and the custom input/output names.
        /// </summary>
        public class Multicom4ExtraBackupItem : BackupExtraItem
        {
            List<string> phoneNumbers = new List<string>();
            KeyLockCodeMC4 masterCode = null;
            List<KeyLockCodeMC4> keyLockCodes = new List<KeyLockCodeMC4>();

            string[] inputNames;
            string[] outputNames;

            public List<string> PhoneNumber { get { return phoneNumbers; } set { phoneNumbers = value; } }
            public KeyLockCodeMC4 MasterCode { get { return masterCode; } set { masterCode = value; } }
            public List<KeyLockCodeMC4> KeyLockCodes { get { return keyLockCodes; } set { keyLockCodes = value; } }

            public string[] InputNames { get { return inputNames; } set { inputNames = value; } }
            public string[] OutputNames { get { return outputNames; } set { outputNames = value; } }
        }

        /// <summary>
        /// One keypad code with its output link and day/night setting. Only the encoded form of the
        /// code is written to XML.
        /// </summary>
        [XmlInclude(typeof(KeyLockCodeMC4))]
        public class KeyLockCodeMC4
        {
            string code;
            int outputs = 0;
            int dayNight = 0;

            [XmlIgnore]
            public string Code { get { return code; } set { code = value; } }
            /// <summary>
            /// EncodedCode round-trips through the converter, and the decoded result is formatted
            /// to six digits, for example 1234 becomes "001234".
            /// </summary>
            public byte[] EncodedCode { get { return KeycodeConverter.EncodeMastercode(KeycodeConverter.ConvertCodeToArray(code)); } set { code = KeycodeConverter.ConvertArrayToCode(KeycodeConverter.DecodeMastercode(value)).ToString("D6"); } }
            public int Outputs { get { return outputs; } set { outputs = value; } }
            public int DayNight { get { return dayNight; } set { dayNight = value; } }

            public KeyLockCodeMC4() { }

            public KeyLockCodeMC4(string code)
            {
                this.code = code;
            }
        }

        Multicom4ExtraBackupItem extraBackupItems;
        Multicom4ExtraBackupItem extraRestoreItems;

        enmBackupState backupState;
        enmRestoreState restoreState;

        /// <summary>
        /// These codes are sent to the device for the master code check and are used to authorize
        /// each keypad code read or write.
        /// </summary>
        string backupMasterCodeToUse = "";
        string restoreMasterCodeToUse = "";

        /// <summary>
        /// swBackupState times both backup and restore steps. swRestoreState is not read in this
        /// file.
        /// </summary>
        Stopwatch swBackupState = new Stopwatch();
        Stopwatch swRestoreState = new Stopwatch();

        int backupRetryCount;
        int restoreRetryCount;
        int mastercodeTries;

        Queue<string> restorePhoneNrs = new Queue<string>();
        Queue<KeyLockCodeMC4> restoreKeycodes = new Queue<KeyLockCodeMC4>();

        KeyLockCodeMC4 currentRestoreKeyLockCode;

        PhoneNumber backupPhoneNumber;
        PhoneNumber restorePhoneNumber;

        bool restoreMastercodeDifferent = false;
        bool backupNoKeycodesReaded = false;
        bool backupAborted = false;
        bool restoreNoPhoneNrs = false;
        bool restoreNoKeycodes = false;
        bool checkingRestoreFileMastercode = false;
        bool restoreAborted = false;

        /// <summary>
        /// Counts finished items for the progress bar: numbers read, codes read, plus one for an
        /// accepted master code.
        /// </summary>
        public override int BackupExtraProgress
        {
            get 
            {
                int count = 0;
                if (extraBackupItems != null)
                {
                    count += extraBackupItems.PhoneNumber.Count;
                    count += extraBackupItems.KeyLockCodes.Count;
                    if (extraBackupItems.MasterCode != null)
                    {
                        count++;
                    }
                }
                return count; 
            }
        }
        /// <summary>
        /// The maximum is 41: 32 phone numbers, 8 keypad codes and the master code.
        /// </summary>
        public override int BackupExtraMaxProgress
        {
            get { return 32 + 8 + 1; }
        }
        public override string BackupExtraItemsDescription
        {
            get
            {
                return Interpreter.GetTranslation("txtPhoneNumbers") + " & " + Interpreter.GetTranslation("txtKeylockCodes");
            }
        }
        /// <summary>
        /// The restore count is the items taken off the queues so far. Codes in flight count as
        /// done once dequeued.
        /// </summary>
        public override int RestoreExtraProgress
        {
            get 
            {
                int count = 0;
                if (extraRestoreItems != null)
                {
                    count += extraRestoreItems.PhoneNumber.Count - restorePhoneNrs.Count;
                    count += extraRestoreItems.KeyLockCodes.Count - restoreKeycodes.Count;
                }
                return count; 
            }
        }
        /// <summary>
        /// The restore maximum is 40. The master code is not counted as a restored item.
        /// </summary>
        public override int RestoreExtraMaxProgress
        {
            get { return 32 + 8; }
        }
        public override void BackupExtraItemsStart()
        {
            base.BackupExtraItemsStart();
            backupState = enmBackupState.START;
        }
        /// <summary>
        /// Called repeatedly by the backup driver. Each call advances one state and returns null
        /// until DONE hands back the collected items.
        /// </summary>
        public override BackupExtraItem BackupGetExtraItems()
        {
            switch (backupState)
            {
                case enmBackupState.START:
                    {
                        extraBackupItems = new Multicom4ExtraBackupItem();
                        // The message handler stays subscribed until the DONE state. An exception
                        // thrown by a timeout leaves it attached.
                        NetworkInterface.EventMessageReceived += new NetworkInterface.EventMessageDelegate(BackupRestore_ProcessMessage);
                        backupState = enmBackupState.REQUEST_PHONENR;
                        backupMasterCodeToUse = "";
                        backupRetryCount = 0;
                        mastercodeTries = 0;

                        // Custom input and output names are taken in array order. Restore gives
                        // them back by the same position.
                        List<string> inputs = new List<string>();
                        foreach (Input input in Inputs)
                        {
                            inputs.Add(input.CustomName);
                        }
                        extraBackupItems.InputNames = inputs.ToArray();
                        List<string> outputs = new List<string>();
                        foreach (Output output in Outputs)
                        {
                            outputs.Add(output.CustomName);
                        }
                        extraBackupItems.OutputNames = outputs.ToArray();
                        break;
                    }
                case enmBackupState.REQUEST_PHONENR:
                    {
                        // 32 equals 8 inputs times 4 numbers. Once all are read, the master code
                        // check starts with the saved code only if SaveMastercode is set;
                        // otherwise an empty code is sent first.
                        if (extraBackupItems.PhoneNumber.Count == 32) // All numbers are here!
                        {
                            if (SaveMastercode)
                            {
                                backupMasterCodeToUse = MasterCode;
                            }
                            else
                            {
                                backupMasterCodeToUse = "";
                            }
                            swBackupState.Reset();
                            swBackupState.Start();
                            backupRetryCount = 0;
                            backupState = enmBackupState.CHECK_MASTERCODE_SEND;
                            break;
                        }
                        // The next index is the number of numbers already collected, so numbers
                        // are read strictly in order 0..31.
                        int index = extraBackupItems.PhoneNumber.Count;
                        receivedBackupMessages.Clear();
                        backupPhoneNumber = GetPhoneNumber(index);
                        // These handlers are removed again when the read completes or times out.
                        // Without that, each number would add another subscription.
                        backupPhoneNumber.EventPhoneNumberReaded += new PhoneNumber.EventPhoneNumberDelegate(backupPhoneNummer_EventPhoneNumberReaded);
                        backupPhoneNumber.EventPhoneNumberReadTimeout += new PhoneNumber.EventPhoneNumberDelegate(backupPhoneNummer_EventPhoneNumberReadTimeout);
                        backupPhoneNumber.Read();
                        backupState = enmBackupState.RECEIVE_PHONENR;
                        swBackupState.Reset();
                        swBackupState.Start();
                        break;
                    }
                case enmBackupState.RECEIVE_PHONENR:
                    {
                        // A read timeout on any single number aborts the whole backup through the
                        // exception.
                        if (backupPhoneNumber.State == PhoneNumber.enmState.TIMEOUT)
                        {
                            throw new TimeoutException(); 
                        }
                        if (backupPhoneNumber.State == PhoneNumber.enmState.READED)
                        {
                            backupState = enmBackupState.REQUEST_PHONENR;
                        }
                        break;
                    }
                case enmBackupState.CHECK_MASTERCODE_SEND:
                    {
                        // If encoding gives null, three zero bytes are sent instead, so the check
                        // message always carries a 3-byte payload.
                        byte[] data = KeycodeConverter.ConvertCodeToArray(backupMasterCodeToUse);
                        data = KeycodeConverter.EncodeMastercode(data);
                        if (data == null)
                        {
                            data = new byte[3];
                        }
                        NetworkInterface.Send(new GarrevexMessage(this, 0x3C80, data));

                        backupState = enmBackupState.CHECK_MASTERCODE_RECEIVE;

                        swBackupState.Reset();
                        swBackupState.Start();
                        break;
                    }
                case enmBackupState.CHECK_MASTERCODE_ENTER:
                    {
                        frmEnterMastercode frm = new frmEnterMastercode();
                        frm.UpdateUI();
                        frm.Note = Interpreter.GetTranslation("txtEnterMastercodeToCollectKeycodes");
                        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        // The user gets at most three codes checked by the device. Cancelling or
                        // running out of tries finishes the backup without keypad codes, and the
                        // phone numbers are still kept.
                        if (mastercodeTries < 3)
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                mastercodeTries++;
                                backupMasterCodeToUse = frm.Mastercode;
                                backupState = enmBackupState.CHECK_MASTERCODE_SEND;
                                backupRetryCount = 0;
                            }
                            else
                            {
                                backupNoKeycodesReaded = true;
                                backupAborted = true;
                                backupState = enmBackupState.DONE;
                            }
                        }
                        else
                        {
                            backupNoKeycodesReaded = true;
                            backupAborted = true;
                            backupState = enmBackupState.DONE;
                        }
                        break;
                    }
                // The reply itself is handled in BackupRestore_ProcessMessage. Here each second
                // without a reply resends the check, and the fourth silent period throws.
                case enmBackupState.CHECK_MASTERCODE_RECEIVE:
                    {
                        if (swBackupState.ElapsedMilliseconds > 1000)
                        {
                            backupRetryCount++;
                            backupState = enmBackupState.CHECK_MASTERCODE_SEND;
                        }
                        if(backupRetryCount > 3)
                        {
                            throw new TimeoutException();
                        }
                        break;
                    }
                case enmBackupState.REQUEST_KEYLOCKCODE:
                    {
                        if (extraBackupItems.KeyLockCodes.Count == 8) // All keycodes are here!
                        {
                            backupState = enmBackupState.DONE;
                            break;
                        }
                        // Keypad code slots are numbered 1..8 in the link names, so the index is
                        // count + 1.
                        int index = extraBackupItems.KeyLockCodes.Count + 1;
                        string prop1 = Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKCODE1.ToString();
                        string prop2 = Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKOUT1.ToString();
                        string prop3 = Links.LINK_MULTICOMCONTROLACT_GETKEYLOCKLINKDN1.ToString();
                        // Replace swaps every '1' in the name. This only works because these link
                        // names contain no other '1', for example index 3 gives GETKEYLOCKCODE3.
                        int can1 = GetLinkId(prop1.Replace("1", index.ToString()));
                        int can2 = GetLinkId(prop2.Replace("1", index.ToString()));
                        int can3 = GetLinkId(prop3.Replace("1", index.ToString()));

                        // All three requests carry the encoded master code, which the device uses
                        // to authorize the read.
                        byte[] data = KeycodeConverter.ConvertCodeToArray(backupMasterCodeToUse);
                        data = KeycodeConverter.EncodeMastercode(data);
                        NetworkInterface.Send(new GarrevexMessage(this, can1, data));

                        NetworkInterface.Send(new GarrevexMessage(this, can2, data));

                        NetworkInterface.Send(new GarrevexMessage(this, can3, data));

                        // Cleared before waiting so replies from the previous slot cannot complete
                        // this one.
                        receivedBackupMessages.Clear();

                        backupState = enmBackupState.RECEIVE_KEYLOCKCODE;

                        swBackupState.Reset();
                        swBackupState.Start();
                        break;
                    }
                case enmBackupState.RECEIVE_KEYLOCKCODE:
                    {
                        // All three slots must hold a reply. The handler pads the list with nulls,
                        // so Count alone does not mean every reply has arrived.
                        if(receivedBackupMessages.Count == 3)
                        {
                            bool received = true;
                            foreach (GarrevexMessage m in receivedBackupMessages)
                            {
                                if (m == null)
                                {
                                    received = false;
                                    break;
                                }
                            }
                            if (received)
                            {
                                KeyLockCodeMC4 klc = new KeyLockCodeMC4();
                                klc.Code = "";
                                // The six code bytes become characters one by one. The output link
                                // and day/night setting come from the first byte of their replies.
                                for (int i = 0; i < 6; i++)
                                {
                                    klc.Code += KeycodeConverter.ConvertKeycodeByteToChar(receivedBackupMessages[0].Data[i]);
                                }
                                klc.Outputs = receivedBackupMessages[1].Data[0];
                                klc.DayNight = receivedBackupMessages[2].Data[0];
                                extraBackupItems.KeyLockCodes.Add(klc);
                                backupState = enmBackupState.REQUEST_KEYLOCKCODE;

                                swBackupState.Reset();
                                swBackupState.Start();
                            }
                        }
                        // After a success the stopwatch has just been restarted, so this only
                        // fires on a real one-second stall. The retry counter is not reset after a
                        // success, so four stalls across all 8 codes abort the backup.
                        if (swBackupState.ElapsedMilliseconds > 1000)
                        {
                            // Retry to receive...
                            backupRetryCount++;
                            backupState = enmBackupState.REQUEST_KEYLOCKCODE;
                        }
                        if (backupRetryCount > 3)
                        {
                            throw new TimeoutException();
                        }
                        break;
                    }
                case enmBackupState.DONE:
                default:
                    {
                        // The state is reset to START here so the next backup begins fresh.
                        backupState = enmBackupState.START;
                        NetworkInterface.EventMessageReceived -= new NetworkInterface.EventMessageDelegate(BackupRestore_ProcessMessage);
                        return extraBackupItems;
                    }
            }
            return null;
        }

        /// <summary>
        /// On a timeout only the handlers are removed. The RECEIVE_PHONENR state sees the TIMEOUT
        /// state and throws.
        /// </summary>
        void backupPhoneNummer_EventPhoneNumberReadTimeout(PhoneNumber phoneNumber)
        {
            if (phoneNumber == backupPhoneNumber)
            {
                backupPhoneNumber.EventPhoneNumberReaded -= new PhoneNumber.EventPhoneNumberDelegate(backupPhoneNummer_EventPhoneNumberReaded);
                backupPhoneNumber.EventPhoneNumberReadTimeout -= new PhoneNumber.EventPhoneNumberDelegate(backupPhoneNummer_EventPhoneNumberReadTimeout);
            }
        }

        /// <summary>
        /// Stores the number at the position equal to its read order, then lets the state machine
        /// request the next one.
        /// </summary>
        void backupPhoneNummer_EventPhoneNumberReaded(PhoneNumber phoneNumber)
        {
            backupPhoneNumber.EventPhoneNumberReaded -= new PhoneNumber.EventPhoneNumberDelegate(backupPhoneNummer_EventPhoneNumberReaded);
            backupPhoneNumber.EventPhoneNumberReadTimeout -= new PhoneNumber.EventPhoneNumberDelegate(backupPhoneNummer_EventPhoneNumberReadTimeout);
            extraBackupItems.PhoneNumber.Add(phoneNumber.Number);
            backupState = enmBackupState.REQUEST_PHONENR;
        }

        /// <summary>
        /// Each flag is reported once and then cleared. Only one notification is returned per call,
        /// in the order written.
        /// </summary>
        public override BackupNotification BackupExtraNotification()
        {
            if (backupNoKeycodesReaded)
            {
                backupNoKeycodesReaded = false;
                return new BackupNotification(Interpreter.GetTranslation("txtBackupNoKeycodesReaded"), true);
            }
            if (backupAborted)
            {
                backupAborted = false;
                return new BackupNotification(Interpreter.GetTranslation("txtBackupAborted"), true);
            }
            return null;
        }
        /// <summary>
        /// Only Multicom4 extra items are accepted. Anything else returns false and the restore
        /// state is left untouched.
        /// </summary>
        public override bool RestoreExtraItemsStart(BackupExtraItem extraItems)
        {
            extraRestoreItems = null;
            if (extraItems is Multicom4ExtraBackupItem)
            {
                extraRestoreItems = extraItems as Multicom4ExtraBackupItem;
            }
            if(extraRestoreItems != null)
            {
                restoreState = enmRestoreState.START;
                return true;
            }
            return false;
            
        }
        public override void RestoreExtraItemsStop()
        {
        }

        public override BackupNotification RestoreExtraNotification()
        {
            if (restoreNoPhoneNrs)
            {
                restoreNoPhoneNrs = false;
                return new BackupNotification(Interpreter.GetTranslation("txtRestoreNoPhoneNrs"), true);
            }
            if (restoreNoKeycodes)
            {
                restoreNoKeycodes = false;
                return new BackupNotification(Interpreter.GetTranslation("txtRestoreNoKeycodes"), true);   
            }
            if (restoreMastercodeDifferent)
            {
                restoreMastercodeDifferent = false;
                return new BackupNotification(Interpreter.GetTranslation("txtRestoreMastercodeDifferentToDevice"), true);
            }
            if (restoreAborted)
            {
                restoreAborted = false;
                return new BackupNotification(Interpreter.GetTranslation("txtRestoreAborted"), true);
            }
            return null;
        }

        /// <summary>
        /// Called repeatedly by the restore driver. It returns false while work remains and true
        /// once DONE is reached.
        /// </summary>
        public override bool RestoreExtraItemsDone()
        {
            switch (restoreState)
            {
                case enmRestoreState.START:
                    {
                        NetworkInterface.EventMessageReceived += new NetworkInterface.EventMessageDelegate(BackupRestore_ProcessMessage);
                        restoreKeycodes.Clear();
                        restorePhoneNrs.Clear();


                        // Names are applied by position, only up to the shorter of the device's
                        // list and the file's list. Extra entries on either side are left as they
                        // are.
                        for (int i = 0; i < Inputs.Length; i++)
                        {
                            if (extraRestoreItems.InputNames.Length > i)
                            {
                                Inputs[i].CustomName = extraRestoreItems.InputNames[i];
                            }
                        }
                        for (int i = 0; i < Outputs.Length; i++)
                        {
                            if (extraRestoreItems.OutputNames.Length > i)
                            {
                                Outputs[i].CustomName = extraRestoreItems.OutputNames[i];
                            }
                        }

                        foreach (string code in extraRestoreItems.PhoneNumber)
                        {
                            restorePhoneNrs.Enqueue(code);
                        }
                        foreach (KeyLockCodeMC4 code in extraRestoreItems.KeyLockCodes)
                        {
                            restoreKeycodes.Enqueue(code);
                        }

                        // The no-numbers and no-codes flags start true and are cleared only when
                        // the file holds a non-empty list. A missing list therefore also counts as
                        // empty.
                        restoreNoPhoneNrs = true;
                        if (extraRestoreItems.PhoneNumber != null)
                        {
                            restoreNoPhoneNrs = extraRestoreItems.PhoneNumber.Count == 0;
                        }
                        restoreNoKeycodes = true;
                        if (extraRestoreItems.KeyLockCodes != null)
                        {
                            restoreNoKeycodes = extraRestoreItems.KeyLockCodes.Count == 0;
                        }
                        restoreState = enmRestoreState.SEND_PHONENR;
                        restoreRetryCount = 0;
                        break;
                    }
                case enmRestoreState.SEND_PHONENR:
                    {
                        // A new number is written only after the previous one has finished. The
                        // written handler sets restorePhoneNumber back to null.
                        if (restorePhoneNumber == null)
                        {
                            if (restorePhoneNrs.Count > 0)
                            {
                                // The queue position decides the target index: with 32 queued, the
                                // first goes to index 0; with 10 left, the next goes to index 22.
                                // This lines up with the numbers only when the file holds exactly
                                // 32.
                                int index = 32 - restorePhoneNrs.Count;
                                restorePhoneNumber = GetPhoneNumber(index);
                                restorePhoneNumber.Number = restorePhoneNrs.Dequeue();
                                restorePhoneNumber.EventPhoneNumberWriteTimeout += new PhoneNumber.EventPhoneNumberDelegate(restorePhoneNumber_EventPhoneNumberWriteTimeout);
                                restorePhoneNumber.EventPhoneNumberWritten += new PhoneNumber.EventPhoneNumberDelegate(restorePhoneNumber_EventPhoneNumberWritten);
                                swBackupState.Reset();
                                swBackupState.Start();
                                // Set before writing: the acknowledgement may arrive while Write
                                // still runs, and its handler moves the state on.
                                restoreState = enmRestoreState.RESPONSE_PHONENR;
                                restorePhoneNumber.Write();
                            }
                            else if (extraRestoreItems.KeyLockCodes != null && extraRestoreItems.KeyLockCodes.Count > 0)
                            {
                                if (extraRestoreItems.MasterCode != null)
                                {
                                    restoreState = enmRestoreState.CHECK_MASTERCODE_SEND;
                                    restoreMasterCodeToUse = extraRestoreItems.MasterCode.Code;
                                    restoreRetryCount = 0;
                                    checkingRestoreFileMastercode = true;
                                }
                                else
                                {
                                    //Ask for Code...
                                    restoreState = enmRestoreState.CHECK_MASTERCODE_ENTER;
                                    restoreRetryCount = 0;
                                }
                            }
                            else
                            {
                                restoreAborted = true;
                                restoreState = enmRestoreState.DONE;
                            }
                        }
                        break;
                    }
                case enmRestoreState.RESPONSE_PHONENR:
                    {
                        // The written event moves the state on. A write timeout aborts the restore
                        // through the exception.
                        if (restorePhoneNumber.State == PhoneNumber.enmState.TIMEOUT)
                        {
                            throw new TimeoutException();
                        }
                        break;
                    }
                case enmRestoreState.CHECK_MASTERCODE_SEND:
                    {
                        byte[] data = KeycodeConverter.ConvertCodeToArray(restoreMasterCodeToUse);
                        data = KeycodeConverter.EncodeMastercode(data);
                        if (data == null)
                        {
                            data = new byte[3];
                        }
                        NetworkInterface.Send(new GarrevexMessage(this, 0x3C80, data));

                        restoreState = enmRestoreState.CHECK_MASTERCODE_RECEIVE;

                        swBackupState.Reset();
                        swBackupState.Start();
                        break;
                    }
                // Unlike the backup, the restore prompt has no limit on tries. Only Cancel ends
                // it.
                case enmRestoreState.CHECK_MASTERCODE_ENTER:
                    {
                        frmEnterMastercode frm = new frmEnterMastercode();
                        frm.UpdateUI();
                        frm.Note = Interpreter.GetTranslation("txtEnterMastercodeToSaveKeycodes");
                        frm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            restoreMasterCodeToUse = frm.Mastercode;
                            restoreState = enmRestoreState.CHECK_MASTERCODE_SEND;
                            restoreRetryCount = 0;
                        }
                        else
                        {
                            restoreAborted = true;
                            restoreState = enmRestoreState.DONE;
                        }
                        break;
                    }
                case enmRestoreState.CHECK_MASTERCODE_RECEIVE:
                    {
                        if (swBackupState.ElapsedMilliseconds > 1000)
                        {
                            restoreRetryCount++;
                            restoreState = enmRestoreState.CHECK_MASTERCODE_SEND;
                        }
                        if (restoreRetryCount > 3)
                        {
                            throw new TimeoutException();
                        }
                        break;
                    }
                // Each code is dequeued once and kept in currentRestoreKeyLockCode until all three
                // writes are acknowledged, so a retry resends the same code.
                case enmRestoreState.SEND_KEYCODE:
                    {
                        if (currentRestoreKeyLockCode == null)
                        {
                            if (restoreKeycodes.Count > 0)
                            {
                                currentRestoreKeyLockCode = restoreKeycodes.Dequeue();
                            }
                            else
                            {
                                restoreState = enmRestoreState.DONE;
                            }
                        }
                        if (currentRestoreKeyLockCode != null)
                        {
                            // The slot number is the code's position in the file list plus one.
                            // The position is found with IndexOf, which compares references.
                            int index = extraRestoreItems.KeyLockCodes.IndexOf(currentRestoreKeyLockCode) + 1;
                            string prop1 = "LINK_MULTICOMCONTROLACT_SETKEYLOCKCODE1";
                            string prop2 = "LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKOUT1";
                            string prop3 = "LINK_MULTICOMCONTROLACT_SETKEYLOCKLINKDN1";
                            int can1 = GetLinkId(prop1.Replace("1", index.ToString()));
                            int can2 = GetLinkId(prop2.Replace("1", index.ToString()));
                            int can3 = GetLinkId(prop3.Replace("1", index.ToString()));
                            byte[] mc = KeycodeConverter.ConvertCodeToArray(restoreMasterCodeToUse);
                            mc = KeycodeConverter.EncodeMastercode(mc);
                            byte[] kc = KeycodeConverter.ConvertCodeToArray(currentRestoreKeyLockCode.Code);

                            // Each payload starts with the 3 encoded master code bytes. The code
                            // message then adds 3 code bytes to make 6; the output and day/night
                            // messages add one byte each to make 4.
                            byte[] data1 = new byte[6];
                            Array.Copy(mc, data1, 3);
                            Array.Copy(kc, 0, data1, 3, 3);

                            byte[] data2 = new byte[4];
                            Array.Copy(mc, data2, 3);
                            data2[3] = (byte)currentRestoreKeyLockCode.Outputs;

                            byte[] data3 = new byte[4];
                            Array.Copy(mc, data3, 3);
                            data3[3] = (byte)currentRestoreKeyLockCode.DayNight;

                            NetworkInterface.Send(new GarrevexMessage(this, can1, data1) { Write = true });
                            NetworkInterface.Send(new GarrevexMessage(this, can2, data2) { Write = true });
                            NetworkInterface.Send(new GarrevexMessage(this, can3, data3) { Write = true });

                            receivedBackupMessages.Clear();

                            swBackupState.Reset();
                            swBackupState.Start();

                            restoreState = enmRestoreState.RESPONSE_KEYCODE;
                        }
                        break;
                    }
                case enmRestoreState.RESPONSE_KEYCODE:
                    {
                        if (receivedBackupMessages.Count == 3)
                        {
                            bool received = true;
                            foreach (GarrevexMessage m in receivedBackupMessages)
                            {
                                if (m == null)
                                {
                                    received = false;
                                    break;
                                }
                            }
                            if (received)
                            {
                                currentRestoreKeyLockCode = null;
                                restoreRetryCount = 0;
                                restoreState = enmRestoreState.SEND_KEYCODE;
                            }
                        }
                        // Restore allows two seconds per code before a retry. The retry counter is
                        // reset after each acknowledged code.
                        if (swBackupState.ElapsedMilliseconds > 2000)
                        {
                            // Retry to receive...
                            restoreRetryCount++;
                            restoreState = enmRestoreState.SEND_KEYCODE;
                        }
                        if (restoreRetryCount > 3)
                        {
                            throw new TimeoutException();
                        }
                        break;
                    }
                case enmRestoreState.DONE:
                default:
                    {
                        return true;
                    }
            }
            return false;
        }

        /// <summary>
        /// Only the number being written is handled. Clearing restorePhoneNumber lets SEND_PHONENR
        /// start the next one.
        /// </summary>
        void restorePhoneNumber_EventPhoneNumberWritten(PhoneNumber phoneNumber)
        {
            if (phoneNumber == restorePhoneNumber)
            {
                restorePhoneNumber.EventPhoneNumberWriteTimeout -= new PhoneNumber.EventPhoneNumberDelegate(restorePhoneNumber_EventPhoneNumberWriteTimeout);
                restorePhoneNumber.EventPhoneNumberWritten -= new PhoneNumber.EventPhoneNumberDelegate(restorePhoneNumber_EventPhoneNumberWritten);
                restorePhoneNumber = null;
                restoreState = enmRestoreState.SEND_PHONENR;
            }
        }

        /// <summary>
        /// On a write timeout only the handlers are removed. RESPONSE_PHONENR sees the TIMEOUT
        /// state and throws.
        /// </summary>
        void restorePhoneNumber_EventPhoneNumberWriteTimeout(PhoneNumber phoneNumber)
        {
            if (phoneNumber == restorePhoneNumber)
            {
                restorePhoneNumber.EventPhoneNumberWriteTimeout -= new PhoneNumber.EventPhoneNumberDelegate(restorePhoneNumber_EventPhoneNumberWriteTimeout);
                restorePhoneNumber.EventPhoneNumberWritten -= new PhoneNumber.EventPhoneNumberDelegate(restorePhoneNumber_EventPhoneNumberWritten);
            }
        }

        /// <summary>
        /// One handler serves both backup and restore, and it routes each reply by the current
        /// state of each machine. Replies for other states are ignored.
        /// </summary>
        private void BackupRestore_ProcessMessage(GarrevexMessage message)
        {
            switch (backupState)
            {
                case enmBackupState.CHECK_MASTERCODE_RECEIVE:
                    {
                        if(message.Link == 0x3C80) // Check Mastercode Response
                        {
                            if (message.Data != null)
                            {
                                // A first data byte of 0 means the device rejected the code, and
                                // the user is asked for another. Any other value accepts it, and
                                // the code is stored in the backup.
                                if (message.Data[0] == 0x00)
                                {
                                    backupState = enmBackupState.CHECK_MASTERCODE_ENTER;
                                    backupRetryCount = 0;
                                }
                                else
                                {
                                    extraBackupItems.MasterCode = new KeyLockCodeMC4(backupMasterCodeToUse);
                                    backupState = enmBackupState.REQUEST_KEYLOCKCODE;
                                    backupRetryCount = 0;
                                }
                            }
                            else
                            {
                                backupState = enmBackupState.CHECK_MASTERCODE_ENTER;
                                backupRetryCount = 0;
                            }
                        }
                        break;
                    }
                case enmBackupState.RECEIVE_KEYLOCKCODE:
                    {
                        switch (message.Link)
                        {
                            case 0x3C81:
                            case 0x3C82:
                            case 0x3C83:
                            case 0x3C84:
                            case 0x3C85:
                            case 0x3C86:
                            case 0x3C87:
                            case 0x3C88:
                                {
                                    if (message.Data.Length >= 6)
                                    {
                                        // The link offset gives the slot 0..7. It must equal the
                                        // number of codes already collected, or the reply is
                                        // ignored as belonging to another slot.
                                        int index = message.Link - 0x3C81;
                                        // The list is padded to three entries so the fixed slot
                                        // indexes below can be assigned in any arrival order.
                                        while (receivedBackupMessages.Count < 3)
                                        {
                                            receivedBackupMessages.Add(null);
                                        }
                                        if (index == extraBackupItems.KeyLockCodes.Count)
                                        {
                                            // Correct Keyclock code!
                                            receivedBackupMessages[0] = message;
                                        }
                                    }
                                    break;
                                }
                            case 0x3CA1:
                            case 0x3CA2:
                            case 0x3CA3:
                            case 0x3CA4:
                            case 0x3CA5:
                            case 0x3CA6:
                            case 0x3CA7:
                            case 0x3CA8:
                                {
                                    if (message.Data.Length >= 1)
                                    {
                                        int index = message.Link - 0x3CA1;
                                        while (receivedBackupMessages.Count < 3)
                                        {
                                            receivedBackupMessages.Add(null);
                                        }
                                        if (index == extraBackupItems.KeyLockCodes.Count)
                                        {
                                            // Correct Keyclock code!
                                            receivedBackupMessages[1] = message;
                                        }
                                    }
                                    break; 
                                }
                            case 0x3CC1:
                            case 0x3CC2:
                            case 0x3CC3:
                            case 0x3CC4:
                            case 0x3CC5:
                            case 0x3CC6:
                            case 0x3CC7:
                            case 0x3CC8:
                                {
                                    if (message.Data.Length >= 1)
                                    {
                                        int index = message.Link - 0x3CC1;
                                        while (receivedBackupMessages.Count < 3)
                                        {
                                            receivedBackupMessages.Add(null);
                                        }
                                        if (index == extraBackupItems.KeyLockCodes.Count)
                                        {
                                            // Correct Keyclock code!
                                            receivedBackupMessages[2] = message;
                                        }
                                    }
                                    break;
                                }
                        }

                        break;
                    }
            }

            switch (restoreState)
            {
                case enmRestoreState.CHECK_MASTERCODE_RECEIVE:
                    {
                        if (message.Link == 0x3C80) // Check Mastercode Response
                        {
                            // In restore, a reply with data whose first byte is not 0 counts as
                            // accepted. Any other reply sends the user to the prompt,
                            // and if the file's code was being tried, the notification that it
                            // differs from the device is set.
                            if (message.Data != null && message.Data[0] != 0x00)
                            {
                                restoreState = enmRestoreState.SEND_KEYCODE;
                                restoreRetryCount = 0;
                            }
                            else
                            {
                                restoreState = enmRestoreState.CHECK_MASTERCODE_ENTER;
                                restoreRetryCount = 0;
                                if (checkingRestoreFileMastercode)
                                {
                                    restoreMastercodeDifferent = true;
                                }
                            }
                            if (checkingRestoreFileMastercode)
                            {
                                checkingRestoreFileMastercode = false;
                            }
                        }
                        break;
                    }
                case enmRestoreState.RESPONSE_KEYCODE:
                    {
                        switch (message.Link)
                        {
                            case 0x3C91:
                            case 0x3C92:
                            case 0x3C93:
                            case 0x3C94:
                            case 0x3C95:
                            case 0x3C96:
                            case 0x3C97:
                            case 0x3C98:
                                {
                                    // Only the reply for the current code's slot is kept. The list
                                    // is grown just far enough for the slot being set.
                                    if (message.Data != null && message.Link == 0x3C91 + extraRestoreItems.KeyLockCodes.IndexOf(currentRestoreKeyLockCode))
                                    {
                                        while (receivedBackupMessages.Count < 1)
                                        {
                                            receivedBackupMessages.Add(null);
                                        }
                                        receivedBackupMessages[0] = message;
                                    }
                                    break;
                                }
                            case 0x3CB1:
                            case 0x3CB2:
                            case 0x3CB3:
                            case 0x3CB4:
                            case 0x3CB5:
                            case 0x3CB6:
                            case 0x3CB7:
                            case 0x3CB8:
                                {
                                    if (message.Data != null && message.Link == 0x3CB1 + extraRestoreItems.KeyLockCodes.IndexOf(currentRestoreKeyLockCode))
                                    {
                                        while (receivedBackupMessages.Count < 2)
                                        {
                                            receivedBackupMessages.Add(null);
                                        }
                                        receivedBackupMessages[1] = message;
                                    }
                                    break;
                                }
                            case 0x3CD1:
                            case 0x3CD2:
                            case 0x3CD3:
                            case 0x3CD4:
                            case 0x3CD5:
                            case 0x3CD6:
                            case 0x3CD7:
                            case 0x3CD8:
                                {
                                    if (message.Data != null && message.Link == 0x3CD1 + extraRestoreItems.KeyLockCodes.IndexOf(currentRestoreKeyLockCode))
                                    {
                                        while (receivedBackupMessages.Count < 3)
                                        {
                                            receivedBackupMessages.Add(null);
                                        }
                                        receivedBackupMessages[2] = message;
                                    }
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows the device's temporary master value as "PC " followed by its hex form, or "-" when
        /// the request gets no reply.
        /// </summary>
        public string GetTempMasterValue()
        {
            GarrevexMessage m = Request(Links.LINK_MULTICOMCONTROLACT_GETTEMPMASTERVALUE);
            if (m != null)
            {
                return "PC " + HexConverter.toHex(m.GetDataUI(0));
            }
            return "-";
        }

        enmSetMasterCodeStatus setTempMasterCodeStatus;
        GarrevexMessage bmSetTempMasterCode;
        string setTempNewMasterCode;

        /// <summary>
        /// While a set is pending, it reads back the temp master code and compares it, as six
        /// digits, with the code sent. A match gives DONE and any other value gives INVALID. With
        /// no reply the status is left unchanged.
        /// </summary>
        public enmSetMasterCodeStatus GetTempMasterCodeStatus()
        {
            if (setTempMasterCodeStatus != enmSetMasterCodeStatus.IDLE)
            {
                GarrevexMessage m = Request(bmSetTempMasterCode);
                if (m != null)
                {
                    byte[] tempMasterCode = KeycodeConverter.DecodeMastercode(m.Data);
                    int temCode = KeycodeConverter.ConvertArrayToCode(tempMasterCode);
                    if (temCode.ToString("D6") == setTempNewMasterCode)
                    {
                        setTempMasterCodeStatus = enmSetMasterCodeStatus.DONE;
                    }
                    else
                    {
                        setTempMasterCodeStatus = enmSetMasterCodeStatus.INVALID;
                    }
                }
            }
            return setTempMasterCodeStatus;
        }

        public void ResetTempMasterCodeStatus()
        {
            setTempMasterCodeStatus = enmSetMasterCodeStatus.IDLE;
        }

        /// <summary>
        /// Only starts when the status is IDLE. Call ResetTempMasterCodeStatus before setting
        /// again.
        /// </summary>
        public void SetTempMasterCode(string newMasterCode, string responseCode)
        {
            if (setTempMasterCodeStatus == enmSetMasterCodeStatus.IDLE)
            {
                bmSetTempMasterCode = new GarrevexMessage(this, 0x3CB0) { Write = true };
                bmSetTempMasterCode.Data = new byte[6];
                // A leading '#' is dropped and the code is padded on the right with '0' to six
                // digits, for example "#1234" becomes "123400". The padded form is what
                // GetTempMasterCodeStatus compares against.
                if (newMasterCode[0] == '#')
                {
                    newMasterCode = newMasterCode.Substring(1);
                }
                while (newMasterCode.Length < 6)
                {
                    newMasterCode = newMasterCode + '0';
                }
                byte[] newCode = KeycodeConverter.EncodeMastercode(KeycodeConverter.ConvertCodeToArray(newMasterCode));

                while (responseCode.Length < 6)
                {
                    responseCode = responseCode + '0';
                }
                byte[] respCode = KeycodeConverter.EncodeMastercode(KeycodeConverter.ConvertCodeToArray(responseCode));

                // Payload layout: the encoded response code in bytes 0..2, then the encoded new
                // code in bytes 3..5.
                Array.Copy(respCode, 0, bmSetTempMasterCode.Data, 0, 3);
                Array.Copy(newCode, 0, bmSetTempMasterCode.Data, 3, 3);
                setTempNewMasterCode = newMasterCode;

                Request(bmSetTempMasterCode);
                setTempMasterCodeStatus = enmSetMasterCodeStatus.BUSY;
            }
        }

        #endregion
        //#####################################################################


        #region Network Setting Links
        public override ushort LinkConfigIP { get { return (ushort)Links.LINK_MULTICOMCOMMCFG_IPADDRESS; } }
        public override ushort LinkSubnet { get { return (ushort)Links.LINK_MULTICOMCOMMCFG_SUBNET; } }
        public override ushort LinkGateway { get { return (ushort)Links.LINK_MULTICOMCOMMCFG_GATEWAY; } }
        public override ushort LinkDNS { get { return (ushort)Links.LINK_MULTICOMCOMMCFG_DNSSERVER; } }
        public override ushort LinkMAC { get { return (ushort)Links.LINK_JGA112_MACADDRESS; } }
        public override ushort LinkCurrentIP { get { return (ushort)Links.LINK_MULTICOMCONTROLINFO_IPADDRESS; } }
        public override ushort LinkCurrentSubnet { get { return (ushort)Links.LINK_MULTICOMCONTROLINFO_SUBNET; } }
        public override ushort LinkCurrentGateway { get { return (ushort)Links.LINK_MULTICOMCONTROLINFO_GATEWAY; } }
        public override ushort LinkCurrentDNS { get { return (ushort)Links.LINK_MULTICOMCONTROLINFO_DNSSERVER; } }

		[XmlIgnore]
		public bool DialDelayPresent 
		{
			get
			{
                return true;
			}
		}
        #endregion
    }
}
