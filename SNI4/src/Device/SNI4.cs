/*
 * Defines the SNI4 device class. The Links enum maps the device's registers to link numbers and
 * link names. loadDataSettings records how the data of each link is typed, and the class turns the
 * replies it receives into translated text for the tab pages it lists. The register table and the
 * backup template are static fields, built on first use and shared by every instance, while each
 * instance keeps eight license code slots filled from replies. Incoming messages pass through
 * ProcessMessages, which handles license code and device code replies itself and hands the rest to
 * the base class. The status getters call Request for one link, decode fixed byte positions of the
 * reply and return a placeholder such as "-" or 0 when no reply comes back; actions such as
 * clearing the smart filter or setting the time are sent without waiting for an answer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Serialization;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Errors;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Devices.Functions;
using TelriTor.Tabpages.General;
using TelriTor.Translation;
using TelriTor.Tabpages.Standard;
using TelriTor.Data;
using TelriTor.Data.DataTypes;
using TelriTor.Backup;
using TelriTor.Login;
using Code = TelriTor.Devices.Functions.License.Code;
using TelriTor.Devices.Tools.NetworkTest;
using TelriTor.Communication.Connections;
using SNI4.TabPages;

namespace SNI4.Device
{
  /// <summary>
  /// Device class for the SNI4. The static DeviceID and GarrevexName back the overridden DeviceId
  /// and DeviceType, so the identity can be read with or without an instance. Besides inherited
  /// state, each instance holds the license code slots filled from replies. Register metadata and
  /// the backup template sit in static fields shared by all SNI4 objects, so changing them in one
  /// place affects every device of this type.
  /// </summary>
  public class SNI4 : GarrevexNetworkDevice,
      INetworkDevice,
      TelriTor.Devices.Functions.IDeviceContainer,
      ICanBusInfoDevice,
      ILicenseCodesDevice
  {
    #region Attributes
    /// <summary>
    /// Register table list shared by all SNI4 instances. It stays null until the first
    /// loadDataSettings call builds it, and later calls skip the build. Both GetDataSetting
    /// overloads search it before they ask the base class, so an entry here wins over a base entry
    /// for the same link or name.
    /// </summary>
    private static List<DataSettingTable> dataSettingsTables;
    /// <summary>
    /// Backup description shared by all instances. It is created on the first read of BackupInfo
    /// and returned unchanged after that, so a change made to it through one device shows up for
    /// every other SNI4 object.
    /// </summary>
    private static BackupInfo backupInfo;
    #region Enums
    #region Links
    /// <summary>
    /// Register map of the device. Each member value is the link number put into messages, and each
    /// member name also serves as the link name used for lookups. Several methods build names by
    /// replacing the "_00" or "__00" suffix with another index. ProcessMessages, SetDeviceCode and
    /// GetChannelLoad compute links as offsets from the first member of a group. Renaming members
    /// or changing their spacing therefore breaks those callers without any compile error.
    /// </summary>
    public enum Links
    {
      //Factory write protected
      LINK_JGA2049_PRINTID = 0x1000,//4096 UI READONLY, ON-Production, opt. define by OEM
      LINK_JGA2049_HARDWAREVERSION = 0x1002,//4098 UCHAR READONLY
      LINK_JGA2049_CHRESERVED03 = 0x1003,//4099 UCHAR READONLY
      LINK_JGA2049_CHRESERVED04 = 0x1004,//4100 0xFF reserved
      LINK_JGA2049_CHRESERVED05 = 0x1005,//4101 0xFF reserved
      LINK_JGA2049_CHRESERVED06 = 0x1006,//4102 0xFF reserved
      LINK_JGA2049_CHRESERVED07 = 0x1007,//4103 0xFF reserved
      LINK_JGA2049_SERIALNR = 0x1008,//4104 ULONG READONLY, ON-Production
      LINK_JGA2049_CHRESERVED0C = 0x100C,//4108 0xFF reserved
      LINK_JGA2049_CHRESERVED0D = 0x100D,//4109 0xFF reserved
      LINK_JGA2049_CHRESERVED0E = 0x100E,//4110 0xFF reserved
      LINK_JGA2049_CHRESERVED0F = 0x100F,//4111 0xFF reserved
      LINK_JGA2049_CHRESERVED10 = 0x1010,//4112
      LINK_JGA2049_CHRESERVED11 = 0x1011,//4113
      LINK_JGA2049_CHRESERVED12 = 0x1012,//4114
      LINK_JGA2049_CHRESERVED13 = 0x1013,//4115
      LINK_JGA2049_CHRESERVED14 = 0x1014,//4116
      LINK_JGA2049_CHRESERVED15 = 0x1015,//4117
      LINK_JGA2049_CHRESERVED16 = 0x1016,//4118
      LINK_JGA2049_CHRESERVED17 = 0x1017,//4119
      LINK_JGA2049_CHRESERVED18 = 0x1018,//4120
      LINK_JGA2049_CHRESERVED19 = 0x1019,//4121
      LINK_JGA2049_CHRESERVED1A = 0x101A,//4122
      LINK_JGA2049_CHRESERVED1B = 0x101B,//4123
      LINK_JGA2049_CHRESERVED1C = 0x101C,//4124
      LINK_JGA2049_CHRESERVED1D = 0x101D,//4125
      LINK_JGA2049_CHRESERVED1E = 0x101E,//4126
      LINK_JGA2049_CHRESERVED1F = 0x101F,//4127
      LINK_JGA2049_CHRESERVED20 = 0x1020,//4128
      LINK_JGA2049_CHRESERVED21 = 0x1021,//4129
      LINK_JGA2049_CHRESERVED22 = 0x1022,//4130
      LINK_JGA2049_CHRESERVED23 = 0x1023,//4131
      LINK_JGA2049_CHRESERVED24 = 0x1024,//4132
      LINK_JGA2049_CHRESERVED25 = 0x1025,//4133
      LINK_JGA2049_CHRESERVED26 = 0x1026,//4134
      LINK_JGA2049_CHRESERVED27 = 0x1027,//4135
      LINK_JGA2049_CHRESERVED28 = 0x1028,//4136
      LINK_JGA2049_CHRESERVED29 = 0x1029,//4137
      LINK_JGA2049_CHRESERVED2A = 0x102A,//4138
      LINK_JGA2049_CHRESERVED2B = 0x102B,//4139
      LINK_JGA2049_CHRESERVED2C = 0x102C,//4140
      LINK_JGA2049_CHRESERVED2D = 0x102D,//4141
      LINK_JGA2049_CHRESERVED2E = 0x102E,//4142
      LINK_JGA2049_CHRESERVED2F = 0x102F,//4143
      LINK_JGA2049_MACADDRESS = 0x1030,//4144-4149 MAC UCHAR[6] READONLY, SET DURING PRODUCTION
      LINK_JGA2049_CHRESERVED36 = 0x1036,//4150
      LINK_JGA2049_CHRESERVED37 = 0x1037,//4151
      LINK_JGA2049_CHRESERVED38 = 0x1038,//4152
      LINK_JGA2049_CHRESERVED39 = 0x1039,//4153
      LINK_JGA2049_CHRESERVED3A = 0x103A,//4154
      LINK_JGA2049_CHRESERVED3B = 0x103B,//4155
      LINK_JGA2049_CHRESERVED3C = 0x103C,//4156
      LINK_JGA2049_CHRESERVED3D = 0x103D,//4157
      LINK_JGA2049_CHRESERVED3E = 0x103E,//4158
      LINK_JGA2049_CHRESERVED3F = 0x103F,//4159
      LINK_JGA2049_CHRESERVED40 = 0x1040,//4160
      LINK_JGA2049_CHRESERVED41 = 0x1041,//4161
      LINK_JGA2049_CHRESERVED42 = 0x1042,//4162
      LINK_JGA2049_CHRESERVED43 = 0x1043,//4163
      LINK_JGA2049_CHRESERVED44 = 0x1044,//4164
      LINK_JGA2049_CHRESERVED45 = 0x1045,//4165
      LINK_JGA2049_CHRESERVED46 = 0x1046,//4166
      LINK_JGA2049_CHRESERVED47 = 0x1047,//4167
      LINK_JGA2049_CHRESERVED48 = 0x1048,//4168
      LINK_JGA2049_CHRESERVED49 = 0x1049,//4169
      LINK_JGA2049_CHRESERVED4A = 0x104A,//4170
      LINK_JGA2049_CHRESERVED4B = 0x104B,//4171
      LINK_JGA2049_CHRESERVED4C = 0x104C,//4172
      LINK_JGA2049_CHRESERVED4D = 0x104D,//4173
      LINK_JGA2049_CHRESERVED4E = 0x104E,//4174
      LINK_JGA2049_CHRESERVED4F = 0x104F,//4175
      LINK_JGA2049_CHRESERVED50 = 0x1050,//4176
      LINK_JGA2049_CHRESERVED51 = 0x1051,//4177
      LINK_JGA2049_CHRESERVED52 = 0x1052,//4178
      LINK_JGA2049_CHRESERVED53 = 0x1053,//4179
      LINK_JGA2049_CHRESERVED54 = 0x1054,//4180
      LINK_JGA2049_CHRESERVED55 = 0x1055,//4181
      LINK_JGA2049_CHRESERVED56 = 0x1056,//4182
      LINK_JGA2049_CHRESERVED57 = 0x1057,//4183
      LINK_JGA2049_CHRESERVED58 = 0x1058,//4184
      LINK_JGA2049_CHRESERVED59 = 0x1059,//4185
      LINK_JGA2049_CHRESERVED5A = 0x105A,//4186
      LINK_JGA2049_CHRESERVED5B = 0x105B,//4187
      LINK_JGA2049_CHRESERVED5C = 0x105C,//4188
      LINK_JGA2049_CHRESERVED5D = 0x105D,//4189
      LINK_JGA2049_CHRESERVED5E = 0x105E,//4190
      LINK_JGA2049_CHRESERVED5F = 0x105F,//4191
      LINK_JGA2049_UIRESERVED60 = 0x1060,//4192 UI
      LINK_JGA2049_CHECKSUM = 0x1062,//4194 UI FE EF CHECKSUM (Addition from 0x1000-0x1061)

      //User config
      LINK_SNICFG_DEVICEID = 0x6000,//24576 UI FE EF MUST BE 0x6000
      /// <summary>
      /// LinkNameGetDeviceNr returns this member's name. The DeviceNr setter of this class accepts
      /// only multiples of eight within its ranges, which matches the stepping noted here.
      /// </summary>
      LINK_SNICFG_DEVICENR = 0x6002,//24578 UI FE EF NUMBER OF DEVICE (800, 808... to 888, 801, 808..., 888, 001, 008, ... 088; ID=2048+(DEVICENR>>3))
      /// <summary>
      /// LinkNameGetName points at this first half of the device name. The second half at 0x600A is
      /// registered and backed up as a separate six-byte entry.
      /// </summary>
      LINK_SNICFG_DEVICENAME___00 = 0x6004,//24580 Array06 FE EF NAME OF DEVICE (INTERNAL USE ONLY, don't write a new name to device)
      LINK_SNICFG_DEVICENAME___01 = 0x600A,//24586 Array06 FE EF NAME OF DEVICE (2nd Sequence xx680 => xx688)
      LINK_SNICFG_CHRESERVED10 = 0x6010,//24592 0xFF
      LINK_SNICFG_CHRESERVED11 = 0x6011,//24593 0xFF
      LINK_SNICFG_CHRESERVED12 = 0x6012,//24594 0xFF
      LINK_SNICFG_CHRESERVED13 = 0x6013,//24595 0xFF
      LINK_SNICFG_DEBUGLEVEL = 0x6014,//24596 UCHAR R/W DEBUGLEVEL 0=NO_DEBUG 63=MAX_DEBUG, recommendate 5-9
      LINK_SNICFG_FIRMWAREVERSION00 = 0x6015,//24597 UCHAR READ ONLY, can not save to device (internal use only) !!!Only for stm32l471
      LINK_SNICFG_FIRMWAREVERSION01 = 0x6016,//24598 UCHAR READ ONLY, can not save to device (internal use only) !!!Only for stm32l471
      LINK_SNICFG_DEBUGFACTORY = 0x6017,//24599 BOOL
      LINK_SNICFG_TIMEZONE = 0x6018,//24600 SI FE F7 (-11h to +11h) 
      LINK_SNICFG_USEDAYLIGHTSAVING = 0x601A,//24602 BOOL FE F7
      LINK_SNICFG_ACCEPTBROADCASTTIME = 0x601B,//24603 BOOL FE F7
      LINK_SNICFG_INTERNETTIMEINTERVAL = 0x601C,//24604 3 : F7 CHECK NTP. 0 = OFF other = min. 4 min
      LINK_SNICFG_TIMESERVERREPORTINTERVAL = 0x601D,//24605 3 : F7 REPORT TO NTP. 0 = OFF other = min. 4 min
      LINK_SNICFG_CHRESERVED1E = 0x601E,//24606 0xFF
      LINK_SNICFG_CHRESERVED1F = 0x601F,//24607 0xFF
      LINK_SNICFG_INPUT_TYPE = 0x6020,//24608 BOOL TRUE=NC, FALSE=NO
      LINK_SNICFG_INPUT_FUNCTION = 0x6021,//24609 UCHAR --> enmDigitalInFunction  FE EF 0xC1:ON_AT_HIGH (NC), 0xC3:SET_FACTORY_CONFIG
      LINK_SNICFG_OUTPUT_TYPE = 0x6022,//24610 BOOL TRUE=NC, FALSE=NO 0x80=NC, 0x00=NO
      LINK_SNICFG_OUTPUT_FUNCTION = 0x6023,//24611 UCHAR --> enmDigitalOutFunctions  FE EF 0x81:DETECT_DEVICE, 0x82:ERROR, 0x83:SMART_FILTER, 0x84:NTP_CHECK, 0x91:DEVICE_1, 0x92:DEVICE_2, 0x93:DEVICE_3
      LINK_SNICFG_CHRESERVED24 = 0x6024,//24612 0xFF
      LINK_SNICFG_CHRESERVED25 = 0x6025,//24613 0xFF
      LINK_SNICFG_CHRESERVED26 = 0x6026,//24614 0xFF
      LINK_SNICFG_CHRESERVED27 = 0x6027,//24615 0xFF
      LINK_SNICFG_SMART_FILTER_ENABLED = 0x6028,//24616 BOOL
      LINK_SNICFG_SMART_FILTER_SCAN_TIME = 0x6029,//24617 3 : F7 min. 21 sec.
      LINK_SNICFG_SMART_FILTER_DEVICE_TIMEOUT = 0x602A,//24618 3 : F7 min. 21 sec.
      LINK_SNICFG_CHRESERVED2B = 0x602B,//24619 0xFF
      LINK_SNICFG_CHRESERVED2C = 0x602C,//24620 0xFF
      LINK_SNICFG_CHRESERVED2D = 0x602D,//24621 0xFF
      LINK_SNICFG_CHRESERVED2E = 0x602E,//24622 0xFF
      LINK_SNICFG_CHRESERVED2F = 0x602F,//24623 0xFF
      LINK_SNICFG_CHRESERVED30 = 0x6030,//24624 0xFF
      LINK_SNICFG_CHRESERVED31 = 0x6031,//24625 0xFF
      LINK_SNICFG_CHRESERVED32 = 0x6032,//24626 0xFF
      LINK_SNICFG_CHRESERVED33 = 0x6033,//24627 0xFF
      LINK_SNICFG_CHRESERVED34 = 0x6034,//24628 0xFF
      LINK_SNICFG_CHRESERVED35 = 0x6035,//24629 0xFF
      LINK_SNICFG_CHRESERVED36 = 0x6036,//24630 0xFF
      LINK_SNICFG_CHRESERVED37 = 0x6037,//24631 0xFF
      LINK_SNICFG_CHRESERVED38 = 0x6038,//24632 0xFF
      LINK_SNICFG_CHRESERVED39 = 0x6039,//24633 0xFF
      LINK_SNICFG_CHRESERVED3A = 0x603A,//24634 0xFF
      LINK_SNICFG_CHRESERVED3B = 0x603B,//24635 0xFF
      LINK_SNICFG_CHRESERVED3C = 0x603C,//24636 0xFF
      LINK_SNICFG_CHRESERVED3D = 0x603D,//24637 0xFF
      LINK_SNICFG_CHRESERVED3E = 0x603E,//24638 0xFF
      LINK_SNICFG_CHRESERVED3F = 0x603F,//24639 0xFF
      LINK_SNICFG_CHRESERVED40 = 0x6040,//24640 0xFF
      LINK_SNICFG_CHRESERVED41 = 0x6041,//24641 0xFF
      LINK_SNICFG_CHRESERVED42 = 0x6042,//24642 0xFF
      LINK_SNICFG_CHRESERVED43 = 0x6043,//24643 0xFF
      LINK_SNICFG_CHRESERVED44 = 0x6044,//24644 0xFF
      LINK_SNICFG_CHRESERVED45 = 0x6045,//24645 0xFF
      LINK_SNICFG_CHRESERVED46 = 0x6046,//24646 0xFF
      LINK_SNICFG_CHRESERVED47 = 0x6047,//24647 0xFF
      LINK_SNICFG_CHRESERVED48 = 0x6048,//24648 0xFF
      LINK_SNICFG_CHRESERVED49 = 0x6049,//24649 0xFF
      LINK_SNICFG_CHRESERVED4A = 0x604A,//24650 0xFF
      LINK_SNICFG_CHRESERVED4B = 0x604B,//24651 0xFF
      LINK_SNICFG_CHRESERVED4C = 0x604C,//24652 0xFF
      LINK_SNICFG_CHRESERVED4D = 0x604D,//24653 0xFF
      LINK_SNICFG_CHRESERVED4E = 0x604E,//24654 0xFF
      LINK_SNICFG_CHRESERVED4F = 0x604F,//24655 0xFF
      LINK_SNICFG_CHRESERVED50 = 0x6050,//24656 0xFF
      LINK_SNICFG_CHRESERVED51 = 0x6051,//24657 0xFF
      LINK_SNICFG_CHRESERVED52 = 0x6052,//24658 0xFF
      LINK_SNICFG_CHRESERVED53 = 0x6053,//24659 0xFF
      LINK_SNICFG_CHRESERVED54 = 0x6054,//24660 0xFF
      LINK_SNICFG_CHRESERVED55 = 0x6055,//24661 0xFF
      LINK_SNICFG_CHRESERVED56 = 0x6056,//24662 0xFF
      LINK_SNICFG_CHRESERVED57 = 0x6057,//24663 0xFF
      LINK_SNICFG_CHRESERVED58 = 0x6058,//24664 0xFF
      LINK_SNICFG_CHRESERVED59 = 0x6059,//24665 0xFF
      LINK_SNICFG_CHRESERVED5A = 0x605A,//24666 0xFF
      LINK_SNICFG_CHRESERVED5B = 0x605B,//24667 0xFF
      LINK_SNICFG_CHRESERVED5C = 0x605C,//24668 0xFF
      LINK_SNICFG_CHRESERVED5D = 0x605D,//24669 0xFF
      LINK_SNICFG_CHRESERVED5E = 0x605E,//24670 0xFF
      LINK_SNICFG_CHRESERVED5F = 0x605F,//24671 0xFF
      LINK_SNICFG_CHRESERVED60 = 0x6060,//24672 0xFF
      LINK_SNICFG_CHRESERVED61 = 0x6061,//24673 0xFF
      LINK_SNICFG_CHRESERVED62 = 0x6062,//24674 0xFF
      LINK_SNICFG_CHRESERVED63 = 0x6063,//24675 0xFF
      LINK_SNICFG_CHRESERVED64 = 0x6064,//24676 0xFF
      LINK_SNICFG_CHRESERVED65 = 0x6065,//24677 0xFF
      LINK_SNICFG_CHRESERVED66 = 0x6066,//24678 0xFF
      LINK_SNICFG_CHRESERVED67 = 0x6067,//24679 0xFF
      LINK_SNICFG_CHRESERVED68 = 0x6068,//24680 0xFF
      LINK_SNICFG_CHRESERVED69 = 0x6069,//24681 0xFF
      LINK_SNICFG_CHRESERVED6A = 0x606A,//24682 0xFF
      LINK_SNICFG_CHRESERVED6B = 0x606B,//24683 0xFF
      LINK_SNICFG_CHRESERVED6C = 0x606C,//24684 0xFF
      LINK_SNICFG_CHRESERVED6D = 0x606D,//24685 0xFF
      LINK_SNICFG_CHRESERVED6E = 0x606E,//24686 0xFF
      LINK_SNICFG_CHRESERVED6F = 0x606F,//24687 0xFF
      LINK_SNICFG_CHRESERVED70 = 0x6070,//24688 0xFF
      LINK_SNICFG_CHRESERVED71 = 0x6071,//24689 0xFF
      LINK_SNICFG_CHRESERVED72 = 0x6072,//24690 0xFF
      LINK_SNICFG_CHRESERVED73 = 0x6073,//24691 0xFF
      LINK_SNICFG_CHRESERVED74 = 0x6074,//24692 0xFF
      LINK_SNICFG_CHRESERVED75 = 0x6075,//24693 0xFF
      LINK_SNICFG_CHRESERVED76 = 0x6076,//24694 0xFF
      LINK_SNICFG_CHRESERVED77 = 0x6077,//24695 0xFF
      LINK_SNICFG_CHRESERVED78 = 0x6078,//24696 0xFF
      LINK_SNICFG_CHRESERVED79 = 0x6079,//24697 0xFF
      LINK_SNICFG_CHRESERVED7A = 0x607A,//24698 0xFF
      LINK_SNICFG_CHRESERVED7B = 0x607B,//24699 0xFF
      LINK_SNICFG_CHRESERVED7C = 0x607C,//24700 0xFF
      LINK_SNICFG_CHRESERVED7D = 0x607D,//24701 0xFF
      LINK_SNICFG_CHRESERVED7E = 0x607E,//24702 0xFF
      LINK_SNICFG_CHRESERVED7F = 0x607F,//24703 0xFF
      LINK_SNICFG_CHRESERVED80 = 0x6080,//24704 0xFF
      LINK_SNICFG_CHRESERVED81 = 0x6081,//24705 0xFF
      LINK_SNICFG_CHRESERVED82 = 0x6082,//24706 0xFF
      LINK_SNICFG_CHRESERVED83 = 0x6083,//24707 0xFF
      LINK_SNICFG_CHRESERVED84 = 0x6084,//24708 0xFF
      LINK_SNICFG_CHRESERVED85 = 0x6085,//24709 0xFF
      LINK_SNICFG_CHRESERVED86 = 0x6086,//24710 0xFF
      LINK_SNICFG_CHRESERVED87 = 0x6087,//24711 0xFF
      LINK_SNICFG_CHRESERVED88 = 0x6088,//24712 0xFF
      LINK_SNICFG_CHRESERVED89 = 0x6089,//24713 0xFF
      LINK_SNICFG_CHRESERVED8A = 0x608A,//24714 0xFF
      LINK_SNICFG_CHRESERVED8B = 0x608B,//24715 0xFF
      LINK_SNICFG_CHRESERVED8C = 0x608C,//24716 0xFF
      LINK_SNICFG_CHRESERVED8D = 0x608D,//24717 0xFF
      LINK_SNICFG_CHRESERVED8E = 0x608E,//24718 0xFF
      LINK_SNICFG_CHRESERVED8F = 0x608F,//24719 0xFF
      LINK_SNICFG_CHRESERVED90 = 0x6090,//24720 0xFF
      LINK_SNICFG_CHRESERVED91 = 0x6091,//24721 0xFF
      LINK_SNICFG_CHRESERVED92 = 0x6092,//24722 0xFF
      LINK_SNICFG_CHRESERVED93 = 0x6093,//24723 0xFF
      LINK_SNICFG_CHRESERVED94 = 0x6094,//24724 0xFF
      LINK_SNICFG_CHRESERVED95 = 0x6095,//24725 0xFF
      LINK_SNICFG_CHRESERVED96 = 0x6096,//24726 0xFF
      LINK_SNICFG_CHRESERVED97 = 0x6097,//24727 0xFF
      LINK_SNICFG_CHRESERVED98 = 0x6098,//24728 0xFF
      LINK_SNICFG_CHRESERVED99 = 0x6099,//24729 0xFF
      LINK_SNICFG_CHRESERVED9A = 0x609A,//24730 0xFF
      LINK_SNICFG_CHRESERVED9B = 0x609B,//24731 0xFF
      LINK_SNICFG_CHRESERVED9C = 0x609C,//24732 0xFF
      LINK_SNICFG_CHRESERVED9D = 0x609D,//24733 0xFF
      LINK_SNICFG_CHRESERVED9E = 0x609E,//24734 0xFF
      LINK_SNICFG_CHRESERVED9F = 0x609F,//24735 0xFF
      LINK_SNICFG_CHRESERVEDA0 = 0x60A0,//24736 0xFF
      LINK_SNICFG_CHRESERVEDA1 = 0x60A1,//24737 0xFF
      LINK_SNICFG_CHRESERVEDA2 = 0x60A2,//24738 0xFF
      LINK_SNICFG_CHRESERVEDA3 = 0x60A3,//24739 0xFF
      LINK_SNICFG_CHRESERVEDA4 = 0x60A4,//24740 0xFF
      LINK_SNICFG_CHRESERVEDA5 = 0x60A5,//24741 0xFF
      LINK_SNICFG_CHRESERVEDA6 = 0x60A6,//24742 0xFF
      LINK_SNICFG_CHRESERVEDA7 = 0x60A7,//24743 0xFF
      LINK_SNICFG_CHRESERVEDA8 = 0x60A8,//24744 0xFF
      LINK_SNICFG_CHRESERVEDA9 = 0x60A9,//24745 0xFF
      LINK_SNICFG_CHRESERVEDAA = 0x60AA,//24746 0xFF
      LINK_SNICFG_CHRESERVEDAB = 0x60AB,//24747 0xFF
      LINK_SNICFG_CHRESERVEDAC = 0x60AC,//24748 0xFF
      LINK_SNICFG_CHRESERVEDAD = 0x60AD,//24749 0xFF
      LINK_SNICFG_CHRESERVEDAE = 0x60AE,//24750 0xFF
      LINK_SNICFG_CHRESERVEDAF = 0x60AF,//24751 0xFF
      LINK_SNICFG_CHRESERVEDB0 = 0x60B0,//24752 0xFF
      LINK_SNICFG_CHRESERVEDB1 = 0x60B1,//24753 0xFF
      LINK_SNICFG_CHRESERVEDB2 = 0x60B2,//24754 0xFF
      LINK_SNICFG_CHRESERVEDB3 = 0x60B3,//24755 0xFF
      LINK_SNICFG_CHRESERVEDB4 = 0x60B4,//24756 0xFF
      LINK_SNICFG_CHRESERVEDB5 = 0x60B5,//24757 0xFF
      LINK_SNICFG_CHRESERVEDB6 = 0x60B6,//24758 0xFF
      LINK_SNICFG_CHRESERVEDB7 = 0x60B7,//24759 0xFF
      LINK_SNICFG_CHRESERVEDB8 = 0x60B8,//24760 0xFF
      LINK_SNICFG_CHRESERVEDB9 = 0x60B9,//24761 0xFF
      LINK_SNICFG_CHRESERVEDBA = 0x60BA,//24762 0xFF
      LINK_SNICFG_CHRESERVEDBB = 0x60BB,//24763 0xFF
      LINK_SNICFG_CHRESERVEDBC = 0x60BC,//24764 0xFF
      LINK_SNICFG_CHRESERVEDBD = 0x60BD,//24765 0xFF
      LINK_SNICFG_CHRESERVEDBE = 0x60BE,//24766 0xFF
      LINK_SNICFG_CHRESERVEDBF = 0x60BF,//24767 0xFF
      LINK_SNICFG_CHRESERVEDC0 = 0x60C0,//24768 0xFF
      LINK_SNICFG_CHRESERVEDC1 = 0x60C1,//24769 0xFF
      LINK_SNICFG_CHRESERVEDC2 = 0x60C2,//24770 0xFF
      LINK_SNICFG_CHRESERVEDC3 = 0x60C3,//24771 0xFF
      LINK_SNICFG_CHRESERVEDC4 = 0x60C4,//24772 0xFF
      LINK_SNICFG_CHRESERVEDC5 = 0x60C5,//24773 0xFF
      LINK_SNICFG_CHRESERVEDC6 = 0x60C6,//24774 0xFF
      LINK_SNICFG_CHRESERVEDC7 = 0x60C7,//24775 0xFF
      LINK_SNICFG_CHRESERVEDC8 = 0x60C8,//24776 0xFF
      LINK_SNICFG_CHRESERVEDC9 = 0x60C9,//24777 0xFF
      LINK_SNICFG_CHRESERVEDCA = 0x60CA,//24778 0xFF
      LINK_SNICFG_CHRESERVEDCB = 0x60CB,//24779 0xFF
      LINK_SNICFG_CHRESERVEDCC = 0x60CC,//24780 0xFF
      LINK_SNICFG_CHRESERVEDCD = 0x60CD,//24781 0xFF
      LINK_SNICFG_CHRESERVEDCE = 0x60CE,//24782 0xFF
      LINK_SNICFG_CHRESERVEDCF = 0x60CF,//24783 0xFF
      LINK_SNICFG_CHRESERVEDD0 = 0x60D0,//24784 0xFF
      LINK_SNICFG_CHRESERVEDD1 = 0x60D1,//24785 0xFF
      LINK_SNICFG_CHRESERVEDD2 = 0x60D2,//24786 0xFF
      LINK_SNICFG_CHRESERVEDD3 = 0x60D3,//24787 0xFF
      LINK_SNICFG_CHRESERVEDD4 = 0x60D4,//24788 0xFF
      LINK_SNICFG_CHRESERVEDD5 = 0x60D5,//24789 0xFF
      LINK_SNICFG_CHRESERVEDD6 = 0x60D6,//24790 0xFF
      LINK_SNICFG_CHRESERVEDD7 = 0x60D7,//24791 0xFF
      LINK_SNICFG_CHRESERVEDD8 = 0x60D8,//24792 0xFF
      LINK_SNICFG_CHRESERVEDD9 = 0x60D9,//24793 0xFF
      LINK_SNICFG_CHRESERVEDDA = 0x60DA,//24794 0xFF
      LINK_SNICFG_CHRESERVEDDB = 0x60DB,//24795 0xFF
      LINK_SNICFG_CHRESERVEDDC = 0x60DC,//24796 0xFF
      LINK_SNICFG_CHRESERVEDDD = 0x60DD,//24797 0xFF
      LINK_SNICFG_CHRESERVEDDE = 0x60DE,//24798 0xFF
      LINK_SNICFG_CHRESERVEDDF = 0x60DF,//24799 0xFF
      /// <summary>
      /// The eight license code slots sit two bytes apart. ProcessMessages turns a reply's link
      /// into a slot number by subtracting LINK_SNICFG_LICENSECODE_00 and halving the difference.
      /// GetLicenseCodeLinkName builds the same member names by changing the suffix.
      /// </summary>
      LINK_SNICFG_LICENSECODE_00 = 0x60E0,// 24800 UI
      LINK_SNICFG_LICENSECODE_01 = 0x60E2,// 24802 UI
      LINK_SNICFG_LICENSECODE_02 = 0x60E4,// 24804 UI
      LINK_SNICFG_LICENSECODE_03 = 0x60E6,// 24806 UI
      LINK_SNICFG_LICENSECODE_04 = 0x60E8,// 24808 UI
      LINK_SNICFG_LICENSECODE_05 = 0x60EA,// 24810 UI
      LINK_SNICFG_LICENSECODE_06 = 0x60EC,// 24812 UI
      LINK_SNICFG_LICENSECODE_07 = 0x60EE,// 24814 UI
      LINK_SNICFG_UIRESERVEDF0 = 0x60F0,//24816
      LINK_SNICFG_CHECKSUM = 0x60F2,//24818 UI FE EF CHECKSUM (Addition from 0x6000-0x60F1)

      //UART_1 USB_1 CAN_1 CAN_2
      LINK_SNICOMMCFG_DEVICEID = 0x6200,//25088 UI FE EF MUST BE 0x6200
      /// <summary>
      /// LinkNameCanBusSpeed returns only this first speed link. GetCanSpeed and GetCanSpeedLink
      /// reach the second channel by changing the "__00" suffix to "__01".
      /// </summary>
      LINK_SNICOMMCFG_CANSPEED__00 = 0x6202,//25090 UCHAR --> enmCanBusSpeed FE EF Speed CAN_1 (ROM address) CANSpeed, Autostart receive, CAN I-Bus
      LINK_SNICOMMCFG_CANSPEED__01 = 0x6203,//25091 UCHAR --> enmCanBusSpeed FE EF Speed CAN_2 (ROM address)
      /// <summary>
      /// GetCanErrorDelayLink chooses between this link and the next one with the same suffix
      /// change, taking the channel number 1 or 2 from the caller.
      /// </summary>
      LINK_SNICOMMCFG_CANERRORDELAY__00 = 0x6204,//25092 3 : F7 (100ms steps) FE EF CAN1 NO_DATA -> ERROR, minimum 15s (=15ms), default 30s (=30ms), maximum 25min (=25500), attention: MCU-Watchdogs!
      LINK_SNICOMMCFG_CANERRORDELAY__01 = 0x6205,//25093 3 : F7 (100ms steps) FE EF CAN2 NO_DATA -> ERROR, minimum 15s (=15ms), default 30s (=30ms), maximum 25min (=25500), attention: MCU-Watchdogs!
      LINK_SNICOMMCFG_CHRESERVED06 = 0x6206,//25094 0xFF
      LINK_SNICOMMCFG_CHRESERVED07 = 0x6207,//25095 0xFF
      LINK_SNICOMMCFG_SENDDEVICESTATUSINTERVAL = 0x6208,//25096 5 : F7 FE EF SENDDEVICESTATUS_INTERVAL (Raw value * 1.25ms = ms)
      LINK_SNICOMMCFG_SENDDEVICEINFOINTERVAL = 0x620A,//25098 5 : F7 FE EF SENDDEVICEINFO_INTERVAL (Raw value * 1.25ms = ms)
      LINK_SNICOMMCFG_UDP_PORT = 0x620C,//25100 UI ALG-BUG
      LINK_SNICOMMCFG_UDP_INTERVAL = 0x620E,//25102 5 : F7 FE EF UDP Heartbeat (Raw value * 1.25ms = ms)
      LINK_SNICOMMCFG_HOSTNAME___00 = 0x6210,//25104 DataName UCHAR FE EF
      LINK_SNICOMMCFG_HOSTNAME___01 = 0x6216,//25110 DataName UCHAR FE EF
      LINK_SNICOMMCFG_NTP_SERVER = 0x621C,//25116 DataIP UCHAR[4] FE EF
      LINK_SNICOMMCFG_IP_ADDRESS = 0x6220,//25120 DataIP UCHAR[4] FE EF
      LINK_SNICOMMCFG_SUBNET = 0x6224,//25124 DataIP UCHAR[4] FE EF
      LINK_SNICOMMCFG_GATEWAY = 0x6228,//25128 DataIP UCHAR[4] FE EF
      LINK_SNICOMMCFG_DNS_SERVER = 0x622C,//25132 DataIP UCHAR[4] FE EF

      /// <summary>
      /// All three function bytes are registered with the DTYPE_TCP_FUNC data type. That is the one
      /// data type for which GetOptions builds the option list itself, from enmTcpFunction.
      /// </summary>
      LINK_SNICOMMCFG_TCP_FUNCTION_00 = 0x6230,//25136 UCHAR FE EF (enmSNITCPFUNCTION)
      LINK_SNICOMMCFG_TCP_FUNCTION_01 = 0x6231,//25137 UCHAR FE EF (enmSNITCPFUNCTION)
      LINK_SNICOMMCFG_TCP_FUNCTION_02 = 0x6232,//25138 UCHAR FE EF (enmSNITCPFUNCTION)
      LINK_SNICOMMCFG_CHRESERVED33 = 0x6233,//25139 ALIGN
      LINK_SNICOMMCFG_TCP_CONNECT_IP_00 = 0x6234,//25140 DataIP UCHAR[4] FE EF TCP_1 connect IP if OEM_NTP1 (==Connect_IP)
      LINK_SNICOMMCFG_TCP_CONNECT_IP_01 = 0x6238,//25144 DataIP UCHAR[4] FE EF TCP_2 connect IP if OEM_NTP1 (==Connect_IP)
      LINK_SNICOMMCFG_TCP_CONNECT_IP_02 = 0x623C,//25148 DataIP UCHAR[4] FE EF TCP_3 connect IP if OEM_NTP1 (==Connect_IP)

      //Ethernet
      LINK_SNICOMMCFG_CHECKSUM = 0x6240,//25152 UI FE EF CHECKSUM (Addition from 0x6200-0x6240)

      //Mirror BDRIIE
      LINK_SNIMIR_BASE = 0x6700,//26368 UNDEFINED READONLY, 4 words = 8 byte mirrored DEVICE_ID, CAN* and TCP* ALIGNED WITH SERVICEMODE SET

      //RAM UART
      LINK_SNIRAM_BASE = 0x6800,//26624 UNDEFINED READONLY, 2 words
      LINK_SNIRAM_STATUS = 0x6801,//26625 0:OK, 1:ERROR (UART)
      LINK_SNIRAM_DEVICESTATUS = 0x6802,//26626 0:OK, 1:WDG, 2:TIMEOUT, 3:ACK, 10:RESET
      LINK_SNIRAM_UPTIME = 0x6804,//26628 UI READONLY UPTIME in 1.25ms ticks

      //Action
      LINK_SNIACT_BASE = 0x6C00,//27648 UNDEFINED READONLY
      LINK_SNIACT_TESTOUTPUT = 0x6C01,//27649 UNDEFINED READONLY PC->BDRIIE AND BDRIIE->PC TEST message
      LINK_SNIACT_TESTERROR = 0x6C02,//27650 UNDEFINED READONLY GENERATE MAIN OPERATING ERROR LATCHING
      LINK_SNIACT_SETTIME = 0x6C03,//27651 UNDEFINED READONLY UART->SET TIME AND DATE: BDRIIE FLASH, NVRAM, RTC
      LINK_SNIACT_FACTORYDEFAULTS = 0x6C05,//27653 UNDEFINED READONLY UART->SET FACTORY DEFAULT PARAMETERS IN FLASH AND NVRAM
      LINK_SNIACT_CLEARERRORS = 0x6C06,//27654 UNDEFINED READONLY (:2c) UART->BUFFER CLEAR COMMAND FOR UART
      LINK_SNIACT_REBOOT = 0x6C07,//27655 FE EF UART->REBOOT SYSTEM
      LINK_SNIACT_CLEARSMARTFILTER = 0x6C10,//27664 UNDEFINED READONLY UART->CLEAR SMART FILTER
      LINK_SNIACT_GETDETECTEDDEVICES = 0x6C11,//27665 UNDEFINED READONLY
      /// <summary>
      /// The eight device code links sit one apart. SetDeviceCode adds the slot index to
      /// DEVICECODE0, and ProcessMessages subtracts DEVICECODE0 again to tell which slot a reply
      /// belongs to.
      /// </summary>
      LINK_SNIACT_DEVICECODE0 = 0x6CF0,//27888 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE1 = 0x6CF1,//27889 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE2 = 0x6CF2,//27890 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE3 = 0x6CF3,//27891 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE4 = 0x6CF4,//27892 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE5 = 0x6CF5,//27893 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE6 = 0x6CF6,//27894 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION
      LINK_SNIACT_DEVICECODE7 = 0x6CF7,//27895 UI FE EF UPPER->LOWER FOR LICENCE DECRYPTION

      //Info BDRIIE
      LINK_SNIINFO_BASE = 0x6D00,//27904 UNDEFINED READONLY, 1 word
      LINK_SNIINFO_IO = 0x6D01,//27905 UNDEFINED READONLY DIGITAL I/O STATUS (NOT UPDATED ANYMORE)
      /// <summary>
      /// GetCanStatus reads byte 0 and GetCanDoubleState reads byte 1 of these replies. Both take
      /// the channel as 1 or 2 and map it to the suffixes _00 and _01.
      /// </summary>
      LINK_SNIINFO_CANBUS_00 = 0x6D08,//27912 UNDEFINED READONLY, 2 words CAN_1 STATUS, FLAG
      LINK_SNIINFO_CANBUS_01 = 0x6D09,//27913 UNDEFINED READONLY, 2 words CAN_2 STATUS, FLAG
      LINK_SNIINFO_TIME = 0x6D20,//27936 UNDEFINED READONLY, 2 words ACTUAL TIME AND DATE: BDRIIE BATTERY RTC
      /// <summary>
      /// GetSmartFilterState reads byte 0 and GetSmartFilterSize reads byte 1 of this reply. The
      /// table entries themselves are fetched one at a time through the next link, with the entry
      /// index as request data.
      /// </summary>
      LINK_SNIINFO_SMARTFILTER_INFO = 0x6D30,//27952 UNDEFINED READONLY, 2 words SMART FILTER INFORMATION
      LINK_SNIINFO_SMARTFILTER_ENTRY = 0x6D31,//27953 UNDEFINED READONLY, SMART FILTER RAW READ BDRIIE
      /// <summary>
      /// GetTcpConnectionStatus reads byte 0 as an enmTcpStatus, and GetTcpConnectionConnectIp
      /// joins bytes 1 to 4 into a dotted address. Both select the connection by a zero-based index
      /// written into the suffix.
      /// </summary>
      LINK_SNIINFO_TCPCONNECTION_00 = 0x6D32,//27954 UNDEFINED READONLY, 2 words TCP_1 STATUS (21..24 Host1IP@Connect_IP =?|=)(18..20 Host2IP@Listen_IP
      LINK_SNIINFO_TCPCONNECTION_01 = 0x6D33,//27955 UNDEFINED READONLY, 2 words TCP_2 STATUS (21..24 Host1IP@Connect_IP =?|=)(18..20 Host2IP@Listen_IP
      LINK_SNIINFO_TCPCONNECTION_02 = 0x6D34,//27956 UNDEFINED READONLY, 2 words TCP_3 STATUS (21..24 Host1IP@Connect_IP =?|=)(18..20 Host2IP@Listen_IP
      LINK_SNIINFO_UDPCONNECTION = 0x6D35,//27957 UNDEFINED READONLY, 2 words UDP_1
      /// <summary>
      /// These seven load links follow the order of enmCommunicationChannel: CAN1, CAN2, UART,
      /// TCP1, TCP2, TCP3, UDP. GetChannelLoad relies on that order when it adds a channel value to
      /// LINK_SNIINFO_LOAD_CAN01.
      /// </summary>
      LINK_SNIINFO_LOAD_CAN01 = 0x6D40,//27968 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      LINK_SNIINFO_LOAD_CAN02 = 0x6D41,//27969 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      LINK_SNIINFO_LOAD_UART = 0x6D42,//27970 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      LINK_SNIINFO_LOAD_TCP01 = 0x6D43,//27971 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      LINK_SNIINFO_LOAD_TCP02 = 0x6D44,//27972 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      LINK_SNIINFO_LOAD_TCP03 = 0x6D45,//27973 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      LINK_SNIINFO_LOAD_UDP = 0x6D46,//27974 UNDEFINED READONLY 1 word GLOBAL LOAD COUNTER " TX_OK; TX_ERR; ETC
      /// <summary>
      /// The LinkCurrent* properties point at these runtime values. LinkConfigIP and the related
      /// properties point at the stored configuration links in the communication block above.
      /// </summary>
      LINK_SNIINFO_IPADDRESS = 0x6DF8,//28152 UNDEFINED READONLY, actual IPADDRESS in RAM
      LINK_SNIINFO_SUBNET = 0x6DF9,//28153 UNDEFINED READONLY, actual SUBNET in RAM
      LINK_SNIINFO_GATEWAY = 0x6DFA,//28154 UNDEFINED READONLY, actual GATEWAY in RAM
      LINK_SNIINFO_DNSSERVER = 0x6DFB,//28155 UNDEFINED READONLY, actual DNSSERVER in RAM
      LINK_SNIINFO_NTPSERVER = 0x6DFC,//28156 UNDEFINED READONLY, actual NTPSERVER in RAM

      LINK_SNI_X = 0x6FFF,//28671 UI FE EF DEVICE_ID
    }
    #endregion
    #region enmDeviceErrors
    /// <summary>
    /// GetErrors creates one Error per member of this enum, using the member's numeric value and
    /// its name. Adding a member therefore adds an error entry without any other code change.
    /// </summary>
    public enum DeviceErrors
    {
      /// <summary>
      /// As the first member without an explicit value it is numbered 0, and the Error built for it
      /// carries that number.
      /// </summary>
      ERROR_DEVICE_NOTAVAILABLE
    }
    #endregion
    #region enmUdpStatus
    /// <summary>
    /// Decoded from byte 0 of the LINK_SNIINFO_UDPCONNECTION reply in GetUdpStatus. A byte outside
    /// these three values still casts to this type, and ToString then shows it as a hex
    /// placeholder.
    /// </summary>
    public enum enmUdpStatus
    {
      OFF = 0x00,
      DETECTING = 0x01,
      CONNECTED = 0x02
    }
    #endregion
    #region enmTcpFunctions
    /// <summary>
    /// Options offered for the TCP function settings. GetOptions walks Enum.GetValues, which
    /// returns the members in ascending value order, so the list reads NONE, PC, SLAVE, MASTER. The
    /// position of each entry equals its numeric value, 0 to 3.
    /// </summary>
    public enum enmTcpFunction
    {
      NONE = 0x00,
      PC = 0x01,
      SLAVE = 0x02,
      MASTER = 0x03
    }
    #endregion
    #region enmTcpStatus
    /// <summary>
    /// Status of one TCP connection, read from byte 0 of a LINK_SNIINFO_TCPCONNECTION_xx reply.
    /// Each odd value is a not-connected state and the next even value is the matching connected
    /// state, for the PC, TM and TS roles in turn.
    /// </summary>
    public enum enmTcpStatus
    {
      NOT_USED = 0x00,
      PC_NOT_CONNECTED = 0x01,
      PC_CONNECTED = 0x02,
      TM_NOT_CONNECTED = 0x03,
      TM_CONNECTED = 0x04,
      TS_NOT_CONNECTED = 0x05,
      TS_CONNECTED = 0x06
    }
    #endregion
    #region enmCanStatus
    /// <summary>
    /// Status of one CAN channel, read from byte 0 of a LINK_SNIINFO_CANBUS_xx reply. ToString maps
    /// each member to a translation key and any other value to a hex placeholder.
    /// </summary>
    public enum enmCanStatus
    {
      OK = 0x00,
      DOUBLE = 0x01,
      WARNING = 0x02,
      ERROR = 0x03,
      OFF = 0x04
    }

    /// <summary>
    /// Second field of the same CAN reply. GetCanDoubleState reads it from byte 1, using a request
    /// of its own.
    /// </summary>
    public enum enmCanDoubleState
    {
      IDLE = 0x00,
      DETECTED = 0x01,
      LOOP = 0x02,
      DISABLED = 0x03
    }

    #endregion
    #region enmSmartFilterState
    /// <summary>
    /// Smart filter state, read from byte 0 of the smart filter info reply. GetSmartFilterState
    /// also returns UNKNOWN (0xFF) when no reply arrives, and ToString shows UNKNOWN as "-". A
    /// device byte of 0xFF and a missing reply therefore look the same to the user.
    /// </summary>
    public enum enmSmartFilterState
    {
      OFF = 0x00,
      START = 0x01,
      ACTIVE = 0x02,
      UNKNOWN = 0xFF
    }
    #endregion
    #region enmCommunicationChannel
    /// <summary>
    /// Members take the implicit values 0 to 6, and GetChannelLoad uses them directly as offsets
    /// from LINK_SNIINFO_LOAD_CAN01. Inserting or reordering members would point channels at the
    /// wrong load link.
    /// </summary>
    public enum enmCommunicationChannel
    {
      CAN1,
      CAN2,
      UART,
      TCP1,
      TCP2,
      TCP3,
      UDP
    }
    #endregion
    #endregion
    /// <summary>
    /// One row of the device's smart filter table, as read by GetSmartFilterItem. The constructor
    /// sets every property once, and the private setters keep them read-only outside this type.
    /// </summary>
    public class SmartFilterItem
    {
      public int Index { get; private set; }
      public int DeviceNr { get; private set; }
      public string Channel { get; private set; }
      /// <summary>
      /// A device number of 0 marks an empty table slot. Any other number, including a negative
      /// one, counts as available.
      /// </summary>
      public bool Available { get { return DeviceNr != 0; } }

      /// <summary>
      /// Turns the channel byte into readable text. It tests bit positions 0, 1 and 2 in that order
      /// and joins the names it finds with ", ". A byte of 0x05 yields "CAN1, UART" and 0x02 yields
      /// "CAN2". Bits above position 2 are not examined.
      /// </summary>
      public SmartFilterItem(int index, int deviceNr, byte channel)
      {
        DeviceNr = deviceNr;
        Index = index;

        // Starting from an empty string lets each branch decide whether a separator is needed, so
        // the first name is added without a leading comma.
        Channel = "";
        if (isBitSet(channel, 0))
        {
          if (Channel != "") Channel += ", ";
          Channel += "CAN1";
        }
        if (isBitSet(channel, 1))
        {
          if (Channel != "") Channel += ", ";
          Channel += "CAN2";
        }
        if (isBitSet(channel, 2))
        {
          if (Channel != "") Channel += ", ";
          Channel += "UART";
        }

        // When none of the three bits is set, the text becomes "-" instead of staying empty, the
        // same placeholder the status getters use.
        if (Channel == "")
          Channel = "-";
      }
    }

    /// <summary>
    /// Raised from ProcessMessages when a license code reply stores a value that differs from the
    /// one already in that slot; repeated identical replies raise nothing. Handlers run while the
    /// lock on LicenseCodes is held and inside the try block there, so an exception thrown by a
    /// handler resets that slot to 0.
    /// </summary>
    public event ILicenseCodeDelegate LicenseCodesChanged;
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region Properties
    public event ILicenseCodeSetDelegate LicenseCodeSet;
    #region DeviceID
    /// <summary>
    /// Static, so a device identifier can be compared with this type before any instance exists.
    /// The instance property DeviceId returns the same constant.
    /// </summary>
    public static int DeviceID
    {
      get { return 0x4216; }
    }
    #endregion
    #region GarrevexName
    /// <summary>
    /// Static type name, which DeviceType returns for each instance.
    /// </summary>
    public static string GarrevexName
    {
      get { return "SNI4"; }
    }
    #endregion
    #region DeviceType
    public override int DeviceId
    {
      get
      {
        return DeviceID;
      }
    }
    #endregion
    #region DeviceType
    public override string DeviceType
    {
      get
      {
        return GarrevexName;
      }
    }
    #endregion
    #region DeviceTypeName
    /// <summary>
    /// Fixed name string, the same for every instance and not read from the device.
    /// </summary>
    public override string DeviceTypeName
    {
      get { return "DEVICE_GARREVEX_SNI4"; }
    }
    #endregion
    #region DeviceNr
    /// <summary>
    /// Normalises the device number before storing it. -1 is stored unchanged, and 0 is replaced by
    /// 800 (0x320). Any other value is masked to a multiple of eight and accepted only if the
    /// result lies between 800 and 896 or equals 1000. Otherwise the setter throws and the stored
    /// number stays as it was.
    /// </summary>
    public override int DeviceNr
    {
      get
      {
        return base.DeviceNr;
      }
      set
      {
        // -1 bypasses both the mask and the range check.
        if (value == -1)
        {
          base.DeviceNr = value;
          return;
        }
        // Zero becomes 800, the lowest accepted number, and skips the mask.
        if (value == 0)
        {
          base.DeviceNr = 0x320;
          return;
        }

        // The mask clears the low three bits, rounding down to a multiple of eight, and drops
        // everything above bit 9, which limits the result to 0 through 1016. For example, 805
        // (0x325) becomes 800 (0x320), while 2048 (0x800) becomes 0 and then fails the range test.
        value &= 0x3F8;

        // 0x320 to 0x380 is 800 to 896. Of 0x3E8 to 0x3EB (1000 to 1003), only 1000 can pass,
        // because the mask has already cleared the low bits.
        if ((value >= 0x320 && value <= 0x380) ||
            (value >= 0x3E8 && value <= 0x3EB))
        {
          base.DeviceNr = value;
        }
        else
        {
          // Reached for masked results such as 0 or 904 (0x388). The exception goes to the caller,
          // and the stored number is left unchanged.
          throw new ArgumentOutOfRangeException();
        }
      }
    }
    #endregion
    #region ValidDeviceNrRange
    /// <summary>
    /// Help text listing the numbers a user may enter, put together from translated fragments on
    /// every read. XmlIgnore keeps it out of serialised device data.
    /// </summary>
    [XmlIgnore]
    public override string ValidDeviceNrRange
    {
      get
      {
        string ret =  Interpreter.GetTranslation("txtDeviceNr") + " > 800";
        ret += Environment.NewLine + Interpreter.GetTranslation("txtDeviceNr") + " <= 888";
        ret += Environment.NewLine + Interpreter.GetTranslation("txtWithStepsOf") + " 8. [800, 808, 816.. 888]";
        ret += Environment.NewLine + "1000 = " + Interpreter.GetTranslation("txtNotSet");
        return ret;
      }
    }
    #endregion
    #region LinkNameCanBusSpeed
    /// <summary>
    /// Link names in this class are the Links member names, taken here with ToString. This property
    /// covers only the speed link of the first CAN channel.
    /// </summary>
    public override string LinkNameCanBusSpeed
    {
      get
      {
        return Links.LINK_SNICOMMCFG_CANSPEED__00.ToString();
      }
    }
    #endregion
    #region LinkNameDebugLevel
    /// <summary>
    /// Returns the same member name that loadDataSettings registered for the debug level, so a name
    /// lookup through GetDataSetting finds that entry.
    /// </summary>
    public override string LinkNameDebugLevel
    {
      get
      {
        return Links.LINK_SNICFG_DEBUGLEVEL.ToString();
      }
    }
    #endregion
    #region LinkNameGetDeviceNr
    /// <summary>
    /// Like the other LinkName properties, this returns the enum member name rather than the
    /// number. XmlIgnore keeps it out of serialisation.
    /// </summary>
    [XmlIgnore]
    public override string LinkNameGetDeviceNr
    {
      get
      {
        return Links.LINK_SNICFG_DEVICENR.ToString();
      }
    }
    #endregion
    #region LinkNameGetName
    [XmlIgnore]
    public override string LinkNameGetName
    {
      get
      {
        return Links.LINK_SNICFG_DEVICENAME___00.ToString();
      }
    }
    #endregion
    #region Image
    /// <summary>
    /// Builds a new Bitmap from the resource on every read. Each caller gets its own image object
    /// and can dispose it without affecting the resource.
    /// </summary>
    [XmlIgnore]
    public override Image Image
    {
      get
      {
        Bitmap image = new Bitmap(Properties.Resources.SNI);
        return image;
      }
    }
    #endregion
    #region LinkNameGetSerialNr
    [XmlIgnore]
    public override string LinkNameGetSerialNr
    {
      get
      {
        return Links.LINK_JGA2049_SERIALNR.ToString();
      }
    }

    /// <summary>
    /// Each Link property returns a link number, converting the enum value to ushort. All Links
    /// values lie below 0x8000, so the conversion keeps them intact. The LinkMAC and config
    /// properties name stored data, while the LinkCurrent* properties below name the runtime values
    /// in the SNIINFO range.
    /// </summary>
    [XmlIgnore]
    public override ushort LinkMAC { get { return (int)Links.LINK_JGA2049_MACADDRESS; } }
    [XmlIgnore]
    public override ushort LinkConfigIP { get { return (int)Links.LINK_SNICOMMCFG_IP_ADDRESS; } }
    [XmlIgnore]
    public override ushort LinkSubnet { get { return (int)Links.LINK_SNICOMMCFG_SUBNET; } }
    [XmlIgnore]
    public override ushort LinkGateway { get { return (int)Links.LINK_SNICOMMCFG_GATEWAY; } }
    [XmlIgnore]
    public override ushort LinkDNS { get { return (int)Links.LINK_SNICOMMCFG_DNS_SERVER; } }
    [XmlIgnore]
    public override ushort LinkNTP { get { return (int)Links.LINK_SNICOMMCFG_NTP_SERVER; } }
    [XmlIgnore]
    public override ushort LinkCurrentIP { get { return (int)Links.LINK_SNIINFO_IPADDRESS; } }
    [XmlIgnore]
    public override ushort LinkCurrentSubnet { get { return (int)Links.LINK_SNIINFO_SUBNET; } }
    [XmlIgnore]
    public override ushort LinkCurrentGateway { get { return (int)Links.LINK_SNIINFO_GATEWAY; } }
    [XmlIgnore]
    public override ushort LinkCurrentDNS { get { return (int)Links.LINK_SNIINFO_DNSSERVER; } }
    [XmlIgnore]
    public override ushort LinkCurrentNTP { get { return (int)Links.LINK_SNIINFO_NTPSERVER; } }

    #endregion
    #region ConnectionName
    /// <summary>
    /// Text that identifies how the device is reached: the IP address for a TCP connection, the
    /// port name for a serial connection, and an empty string for anything else. ToString appends
    /// it in brackets.
    /// </summary>
    [XmlIgnore]
    public string ConnectionName
    {
      get
      {
        if (Connection is TCPConnection)
        {
          TCPConnection conn = Connection as TCPConnection;
          // Reading this property writes the device's IpAddress into the TCP connection before
          // reading it back. The connection's address therefore follows the device every time the
          // name is shown.
          conn.IpAddress = IpAddress;
          return conn.IpAddress;
        }
        else
        {
          if (Connection is RS232Connection)
          {
            RS232Connection conn = Connection as RS232Connection;
            return conn.PortName;
          }
        }

        return "";
      }
    }
    #endregion
    #region LicenseCodes
    /// <summary>
    /// Eight license code slots, numbered 0 to 7 in the order of the LINK_SNICFG_LICENSECODE_xx
    /// links. The constructor fills them with the value 0, ProcessMessages replaces entries while
    /// holding a lock on this list, and LicenseCodePresent scans it. XmlIgnore keeps the list out
    /// of saved data.
    /// </summary>
    [XmlIgnore]
    public List<Code> LicenseCodes { get; private set; }
    #endregion
    #region AvailableCodes
    /// <summary>
    /// Builds a new list on every read with the codes a user may choose. OFDM2100, OFDM1000 and
    /// BUC2 are always listed. SNI2 and SNI8 are added between them only when SoftwareVersion is at
    /// least 3.0l, so older firmware yields three entries and newer firmware five.
    /// </summary>
    [XmlIgnore]
    public List<Code> AvailableCodes
    {
      get
      {
        List<Code> available = new List<Code>();
        available.Add(Code.OFDM2100);
        available.Add(Code.OFDM1000);
        // Both checks compare the version reported by the device against the same threshold, so
        // SNI2 and SNI8 appear together or not at all.
        if (SoftwareVersion >= new TelriTor.Tools.Types.SoftwareVersion(3, 0, 'l'))
          available.Add(Code.SNI2);

        if (SoftwareVersion >= new TelriTor.Tools.Types.SoftwareVersion(3, 0, 'l'))
          available.Add(Code.SNI8);

        available.Add(Code.BUC2);
        return available;
      }
    }
    #endregion
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region Constructor
    public SNI4()
    {
      // NetworkTests comes from the base class and may be null at this point. When it exists, a
      // device search test bound to this instance is added to it.
      if (NetworkTests != null)
      {
        NetworkTests.Add(new TelriTor.Devices.Tools.NetworkTest.IDeviceContainer.SearchDevices(this));
      }

      // Filling eight slots in advance makes every index from 0 to 7 valid before the first
      // license code reply arrives. ProcessMessages relies on this when it writes a slot.
      LicenseCodes = new List<Code>();
      while (LicenseCodes.Count < 8)
        LicenseCodes.Add(0);
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region ResetToFactory
    public override void ResetToFactory(enmFactoryResetType resetType)
    {
      // The reset type argument is not used; every call sends the same factory defaults action
      // with no data. Success is reported later, when the device answers on that link and
      // ProcessMessages calls ResetToFactoryResult.
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNIACT_FACTORYDEFAULTS));
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region GetErrors
    public override List<Error> GetErrors()
    {
      // The foreach casts each enum value to int, then pairs it with its member name and this
      // device.
      List<Error> errors = new List<Error>();
      foreach (int enumNr in Enum.GetValues(typeof(DeviceErrors)))
      {
        errors.Add(new Error(enumNr, Enum.GetName(typeof(DeviceErrors), enumNr), this));
      }
      return errors;
    }
    #endregion
    #region GetTabPages
    /// <summary>
    /// Each TabDef is numbered with the list count before it is added, so the pages get indices 0
    /// to 8 in the order of the Add calls. Moving a line renumbers every page after it. All pages
    /// are registered at the ReadOnly login level.
    /// </summary>
    public override List<TabDef> GetTabPages()
    {
      List<TabDef> list = new List<TabDef>();

      list.Add(new TabDef(list.Count, typeof(tabPageSNI4DeviceInfo), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageErrors), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageSNI4SmartFilter), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageSNI4Connections), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageNetworkSettings), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageSNI4Time), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageLicenseCodes), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageBackup), enmLoginLevel.ReadOnly));
      list.Add(new TabDef(list.Count, typeof(tabPageSNI4System), enmLoginLevel.ReadOnly));

      return list;
    }
    #endregion
    #region GetOptions
    /// <summary>
    /// Supplies the option list for TCP function settings. Every other data type, and a null
    /// setting, is left to the base class.
    /// </summary>
    public override string[] GetOptions(DataSetting ds)
    {
      if (ds != null)
      {
        List<string> options = new List<string>();
        // Only DTYPE_TCP_FUNC has a case. Any other DataType leaves the switch and reaches the
        // base call below.
        switch (ds.DataType)
        {
          case "DTYPE_TCP_FUNC":
            foreach (enmTcpFunction func in Enum.GetValues(typeof(enmTcpFunction)))
            {
              // Overload resolution picks the static ToString(enmTcpFunction), so each option is
              // the translated function name, in ascending value order.
              options.Add(ToString(func));
            }
            return options.ToArray();
        }
      }

      return base.GetOptions(ds);
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region ProcessMessages
    public override ControlData ProcessMessages(List<GarrevexMessage> recMessages, bool unit)
    {
      //Do here device specific message interpreation and controlData generation

      GarrevexMessage recMessage = null;
      // Only the first message of the batch is inspected here. An empty list leaves recMessage
      // null, and the whole list goes straight to the base class.
      if (recMessages.Count > 0)
        recMessage = recMessages[0];

      // The version info (the version label) gives the software version.
      if (recMessage != null && (recMessage.Link & 0x7FFF) == LINK_VERSIONINFO)
        return ProcessMessage(recMessage);

      // Replies are handled here only when they come from this device's own number. Messages from
      // other sources, and links without a case below, go on to the base class.
      if (recMessage != null && recMessage.SourceNr == DeviceNr)
      {
        switch (recMessage.Link)
        {
          // After reporting success the switch breaks, so the factory defaults reply is also
          // passed to the base class.
          case (int)Links.LINK_SNIACT_FACTORYDEFAULTS: ResetToFactoryResult(enmFactoryResetState.SUCCESS); break;
          // License code replies are turned into a ControlData here and returned without calling
          // the base class.
          case (int)Links.LINK_SNICFG_LICENSECODE_00:
          case (int)Links.LINK_SNICFG_LICENSECODE_01:
          case (int)Links.LINK_SNICFG_LICENSECODE_02:
          case (int)Links.LINK_SNICFG_LICENSECODE_03:
          case (int)Links.LINK_SNICFG_LICENSECODE_04:
          case (int)Links.LINK_SNICFG_LICENSECODE_05:
          case (int)Links.LINK_SNICFG_LICENSECODE_06:
          case (int)Links.LINK_SNICFG_LICENSECODE_07:
            {
              // A reply shorter than two bytes cannot hold a 16-bit code. Breaking here hands it
              // to the base class unchanged.
              if (recMessage.Data.Length < 2)
                break;

              // Slots are two links apart. For LICENSECODE_03, 0x60E6 minus 0x60E0 gives 6, and
              // dividing by two gives slot 3.
              int licCodeNr = recMessage.Link - (int)Links.LINK_SNICFG_LICENSECODE_00;
              licCodeNr /= 2;

              // The value is read before the lock is taken, so the lock covers only the slot
              // update and the ControlData built from it.
              int val = recMessage.GetDataUI(0);
              // Locking the list object orders these updates against any other code that locks the
              // same list. The change event is also raised while the lock is held.
              lock (LicenseCodes)
              {
                // Makes sure licCodeNr, which ranges from 0 to 7, indexes an existing slot.
                while (LicenseCodes.Count < 8)
                  LicenseCodes.Add(0);
                
                try
                {
                  // Enum.GetName returns null for a number that is not a member of Code. An
                  // unknown value therefore leaves the slot as it was and raises no event.
                  string name = Enum.GetName(typeof(Code), val);
                  if (name != null)
                  {
                    Code foundCode = (Code)val;

                    // Comparing with the cached slot means the change event fires only when the
                    // code actually differs.
                    if (foundCode != LicenseCodes[licCodeNr])
                    {
                      LicenseCodes[licCodeNr] = foundCode;
                      if (LicenseCodesChanged != null)
                      {
                        LicenseCodesChanged(this);
                      }
                    }
                  }
                }
                catch
                {
                  // Any exception in the block, including one thrown by a LicenseCodesChanged
                  // handler, resets the slot to 0. Processing then continues and still builds the
                  // result.
                  LicenseCodes[licCodeNr] = 0;
                }

                // Starts from the raw reply bytes, then attaches the license code object and its
                // name for display.
                ControlData cd = new ControlData(recMessage.Data);
                // The lookup uses the cached slot, not the received value. For a value that Code
                // does not define, the result therefore describes the code that was already
                // stored.
                LicenseCode lc = TelriTor.Devices.Functions.License.GetLicenceCode(LicenseCodes[licCodeNr]);
                cd.ObjectValue = lc;
                cd.StringValue = lc.Name;

                return cd;
              }
            }
          // Device code replies carry no value to store. They only report which slot the device
          // accepted.
          case (int)Links.LINK_SNIACT_DEVICECODE0:
          case (int)Links.LINK_SNIACT_DEVICECODE1:
          case (int)Links.LINK_SNIACT_DEVICECODE2:
          case (int)Links.LINK_SNIACT_DEVICECODE3:
          case (int)Links.LINK_SNIACT_DEVICECODE4:
          case (int)Links.LINK_SNIACT_DEVICECODE5:
          case (int)Links.LINK_SNIACT_DEVICECODE6:
          case (int)Links.LINK_SNIACT_DEVICECODE7:
            {
              // A refused code is answered without data.
              if (recMessage.Data != null && recMessage.Data.Length > 0)
              {
                // The slot index is the link offset; for example, DEVICECODE2 (0x6CF2) minus
                // DEVICECODE0 (0x6CF0) gives 2.
                int index = recMessage.Link - (int)Links.LINK_SNIACT_DEVICECODE0;
                // LicenseCodeSet is raised only for replies that carry data. Either way, the
                // message then continues to the base class.
                if (LicenseCodeSet != null)
                {
                  LicenseCodeSet(this, index);
                }
              }
            }
            break;
        }
      }

      // Every message not returned above ends here, including the factory defaults and device code
      // replies.
      return base.ProcessMessages(recMessages, unit);
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region GetDataSetting
    protected override void loadDataSettings()
    {
      // The static table is built only once, on the first call from any instance. Later calls from
      // any SNI4 object reuse it.
      if (dataSettingsTables == null)
      {
        dataSettingsTables = new List<DataSettingTable>();
        //Init
        DataSettingTable init = new DataSettingTable();
        // The table is tagged with version v4.0a. GetDataSetting does not compare versions; it
        // searches every table in the list.
        init.SoftwareVersion = new TelriTor.Tools.Types.SoftwareVersion("v4.0a");
        init.DataSettings = new List<DataSetting>();

        init.DataSettings = new List<DataSetting>();
        // Each entry pairs a link, named by its Links member, with a data-type tag and a
        // value-type tag. GetOptions shows DTYPE_TCP_FUNC selecting an option list; the other tags
        // are interpreted outside this class.
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_PRINTID, "DTYPE_JGANR", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_HARDWAREVERSION, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED03, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED04, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED05, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED06, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED07, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        // The serial number is registered as a ULONG at 0x1008, and the next registered link is
        // 0x100C, which leaves it four bytes.
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_SERIALNR, "DTYPE_SERIALNR", "VTYPE_ULONG"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED0C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED0D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED0E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED0F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        // The factory bytes from 0x1010 to 0x102F are registered as DTYPE_VALUE with
        // VTYPE_UNKNOWN, unlike the DTYPE_RESERVED UCHAR entries on either side of them.
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED10, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED11, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED12, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED13, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED14, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED15, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED16, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED17, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED18, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED19, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED1A, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED1B, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED1C, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED1D, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED1E, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED1F, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED20, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED21, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED22, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED23, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED24, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED25, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED26, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED27, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED28, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED29, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED2A, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED2B, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED2C, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED2D, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED2E, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED2F, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        // The MAC address is a single six-byte entry, which is why the next registered link is
        // 0x1036.
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_MACADDRESS, "DTYPE_MAC", "VTYPE_ARRAY06"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED36, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED37, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED38, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED39, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED3A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED3B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED3C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED3D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED3E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED3F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED40, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED41, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED42, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED43, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED44, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED45, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED46, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED47, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED48, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED49, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED4A, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED4B, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED4C, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED4D, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED4E, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED4F, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED50, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED51, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED52, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED53, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED54, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED55, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED56, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED57, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED58, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED59, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED5A, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED5B, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED5C, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED5D, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED5E, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHRESERVED5F, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_UIRESERVED60, "DTYPE_RESERVED", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_JGA2049_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI"));
        // The user config block starts here. The device id and number are 16-bit values, and the
        // device name is split into two six-element arrays.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_DEVICEID, "DTYPE_DEVICEID", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_DEVICENR, "DTYPE_DEVICENR", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_DEVICENAME___00, "DTYPE_NAME", "VTYPE_ARRAY06"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_DEVICENAME___01, "DTYPE_NAME", "VTYPE_ARRAY06"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED10, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED11, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED12, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED13, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_DEBUGLEVEL, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_FIRMWAREVERSION00, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_FIRMWAREVERSION01, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_DEBUGFACTORY, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
        // The time zone is the only signed value (VTYPE_SI) in this block.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_TIMEZONE, "DTYPE_TIMEZONE", "VTYPE_SI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_USEDAYLIGHTSAVING, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_ACCEPTBROADCASTTIME, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_INTERNETTIMEINTERVAL, "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_TIMESERVERREPORTINTERVAL, "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED1E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED1F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        // Input and output polarity use DTYPE_BOOL_NONC, while their functions use the digital-in
        // and digital-out function types.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_INPUT_TYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_INPUT_FUNCTION, "DTYPE_DIGIN_FUNC", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_OUTPUT_TYPE, "DTYPE_BOOL_NONC", "VTYPE_BOOL"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_OUTPUT_FUNCTION, "DTYPE_DIGOUT_FUNC", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED24, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED25, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED26, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED27, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_SMART_FILTER_ENABLED, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_SMART_FILTER_SCAN_TIME, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_SMART_FILTER_DEVICE_TIMEOUT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED2B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED2C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED2D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED2E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED2F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED30, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED31, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED32, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED33, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED34, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED35, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED36, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED37, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED38, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED39, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED3A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED3B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED3C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED3D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED3E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED3F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED40, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED41, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED42, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED43, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED44, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED45, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED46, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED47, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED48, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED49, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED4A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED4B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED4C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED4D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED4E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED4F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED50, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED51, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED52, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED53, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED54, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED55, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED56, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED57, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED58, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED59, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED5A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED5B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED5C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED5D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED5E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED5F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED60, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED61, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED62, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED63, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED64, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED65, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED66, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED67, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED68, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED69, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED6A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED6B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED6C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED6D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED6E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED6F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED70, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED71, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED72, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED73, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED74, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED75, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED76, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED77, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED78, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED79, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED7A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED7B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED7C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED7D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED7E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED7F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED80, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED81, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED82, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED83, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED84, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED85, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED86, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED87, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED88, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED89, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED8A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED8B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED8C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED8D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED8E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED8F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED90, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED91, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED92, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED93, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED94, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED95, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED96, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED97, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED98, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED99, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED9A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED9B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED9C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED9D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED9E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVED9F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDA9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDAA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDAB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDAC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDAD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDAE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDAF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDB9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDBA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDBB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDBC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDBD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDBE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDBF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDC9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDCA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDCB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDCC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDCD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDCE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDCF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDD9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDDA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDDB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDDC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDDD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDDE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHRESERVEDDF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        // The eight license codes are registered as plain 16-bit values. ProcessMessages
        // intercepts their replies before any base handling.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_00, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_01, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_02, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_03, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_04, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_05, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_06, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_LICENSECODE_07, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_UIRESERVEDF0, "DTYPE_RESERVED", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICFG_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_DEVICEID, "DTYPE_VALUE", "VTYPE_UI"));
        // The communication block begins with the two CAN speeds, registered as DTYPE_CANSPEED
        // bytes. GetCanSpeed decodes them through ProcessMessage.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CANSPEED__00, "DTYPE_CANSPEED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CANSPEED__01, "DTYPE_CANSPEED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CANERRORDELAY__00, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CANERRORDELAY__01, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CHRESERVED06, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CHRESERVED07, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        // The status and info intervals and the UDP heartbeat use DTYPE_TIMEMS_5D0 with 16-bit
        // values.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_SENDDEVICESTATUSINTERVAL, "DTYPE_TIMEMS_5D0", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_SENDDEVICEINFOINTERVAL, "DTYPE_TIMEMS_5D0", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_UDP_PORT, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_UDP_INTERVAL, "DTYPE_TIMEMS_5D0", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_HOSTNAME___00, "DTYPE_NAME", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_HOSTNAME___01, "DTYPE_NAME", "VTYPE_UCHAR"));
        // Addresses are four-element arrays with DTYPE_IP. The same links are exposed through
        // LinkNTP, LinkConfigIP, LinkSubnet, LinkGateway and LinkDNS.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_NTP_SERVER, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_IP_ADDRESS, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_SUBNET, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_GATEWAY, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_DNS_SERVER, "DTYPE_IP", "VTYPE_ARRAY04"));
        // The three TCP function bytes use DTYPE_TCP_FUNC, the data type whose options GetOptions
        // supplies.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_TCP_FUNCTION_00, "DTYPE_TCP_FUNC", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_TCP_FUNCTION_01, "DTYPE_TCP_FUNC", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_TCP_FUNCTION_02, "DTYPE_TCP_FUNC", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CHRESERVED33, "DTYPE_RESERVED", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_TCP_CONNECT_IP_00, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_TCP_CONNECT_IP_01, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_TCP_CONNECT_IP_02, "DTYPE_IP", "VTYPE_ARRAY04"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNICOMMCFG_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI"));
        // Mirror, action and info links are registered as DTYPE_VALUE, mostly with VTYPE_UNKNOWN.
        // The getters further down decode their reply bytes themselves instead of relying on these
        // tags.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIMIR_BASE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIRAM_BASE, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIRAM_STATUS, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIRAM_DEVICESTATUS, "DTYPE_VALUE", "VTYPE_UCHAR"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIRAM_UPTIME, "DTYPE_VALUE", "VTYPE_UI"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_BASE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_TESTOUTPUT, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_TESTERROR, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_SETTIME, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_FACTORYDEFAULTS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_CLEARERRORS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_REBOOT, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_CLEARSMARTFILTER, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_GETDETECTEDDEVICES, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE0, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE1, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE2, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE3, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE4, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE5, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE6, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIACT_DEVICECODE7, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_BASE, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_IO, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_CANBUS_00, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_CANBUS_01, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_TIME, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_SMARTFILTER_INFO, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_SMARTFILTER_ENTRY, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_TCPCONNECTION_00, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_TCPCONNECTION_01, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_TCPCONNECTION_02, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_UDPCONNECTION, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_CAN01, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_CAN02, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        // The TCP load links are listed before UART here, unlike the enum order. Lookups match by
        // link number or name, so the list order does not affect them.
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_TCP01, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_TCP02, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_TCP03, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_UART, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_LOAD_UDP, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_IPADDRESS, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_SUBNET, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_GATEWAY, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_DNSSERVER, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNIINFO_NTPSERVER, "DTYPE_VALUE", "VTYPE_UNKNOWN"));
        init.DataSettings.Add(new DataSetting(Links.LINK_SNI_X, "DTYPE_VALUE", "VTYPE_UNKNOWN"));

        // Added as the only table in the list, which both GetDataSetting overloads walk.
        dataSettingsTables.Add(init);
      }

      // The version label of the system page (tag STATUS_DEVICEACT_ID) reads the version info
      // link every device answers.
      DataSettings.Add(new DataSetting(LINK_VERSIONINFO, "LINK_DEVICEACT_ID", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 0));
      // Unlike the static table, the version info entry added just before this line and this base
      // call run on every call of loadDataSettings, for the instance's own DataSettings.
      base.loadDataSettings();
    }

    /// <summary>
    /// Searches every table and entry in order and returns the first entry whose LinkName equals
    /// the argument exactly. If nothing matches, or the table has not been built yet, the base
    /// class is asked.
    /// </summary>
    public override DataSetting GetDataSetting(string linkName)
    {
      if (dataSettingsTables != null)
      {
        foreach (DataSettingTable dst in dataSettingsTables)
        {
          foreach (DataSetting ds in dst.DataSettings)
          {
            if (ds.LinkName == linkName)
              return ds;
          }
        }
      }

      return base.GetDataSetting(linkName);
    }

    /// <summary>
    /// Same search, matching by link number. The first matching entry is returned, and without a
    /// match the base class is asked.
    /// </summary>
    public override DataSetting GetDataSetting(int linkNr)
    {
      if (dataSettingsTables != null)
      {
        foreach (DataSettingTable dst in dataSettingsTables)
        {
          foreach (DataSetting ds in dst.DataSettings)
          {
            if (ds.Link == linkNr)
              return ds;
          }
        }
      }

      return base.GetDataSetting(linkNr);
    }
    #endregion
    #region BackupInfo
    /// <summary>
    /// Builds the backup description once and shares it. It has one template for version v4.0a that
    /// lists the user settings to save, each with its length in bytes. Factory data, checksums,
    /// license codes and the runtime and action links are not listed.
    /// </summary>
    public override BackupInfo BackupInfo
    {
      get
      {
        if (backupInfo == null)
        {
          backupInfo = new BackupInfo();

          BackupTemplate template1 = new BackupTemplate();
          template1.SoftwareVersion = "v4.0a";
          template1.BackupItems = new List<BackupItem>();

          //default
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_DEVICENAME___00, 6));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_DEVICENAME___01, 6));
          // Lengths follow the value types: one byte for UCHAR and BOOL settings, two for the
          // signed time zone and the 16-bit intervals and port, four for each address and six for
          // each half of the name.
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_DEBUGLEVEL, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_DEBUGFACTORY, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_TIMEZONE, 2));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_USEDAYLIGHTSAVING, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_ACCEPTBROADCASTTIME, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_INTERNETTIMEINTERVAL, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_TIMESERVERREPORTINTERVAL, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_INPUT_TYPE, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_INPUT_FUNCTION, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_OUTPUT_TYPE, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_OUTPUT_FUNCTION, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_SMART_FILTER_ENABLED, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_SMART_FILTER_SCAN_TIME, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICFG_SMART_FILTER_DEVICE_TIMEOUT, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_CANSPEED__00, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_CANSPEED__01, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_CANERRORDELAY__00, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_CANERRORDELAY__01, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_SENDDEVICESTATUSINTERVAL, 2));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_SENDDEVICEINFOINTERVAL, 2));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_UDP_PORT, 2));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_UDP_INTERVAL, 2));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_IP_ADDRESS, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_SUBNET, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_GATEWAY, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_DNS_SERVER, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_NTP_SERVER, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_TCP_FUNCTION_00, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_TCP_FUNCTION_01, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_TCP_FUNCTION_02, 1));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_TCP_CONNECT_IP_00, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_TCP_CONNECT_IP_01, 4));
          template1.BackupItems.Add(new BackupItem(Links.LINK_SNICOMMCFG_TCP_CONNECT_IP_02, 4));
          // The template is added only once, the first time the property is read.
          backupInfo.BackupTemplates.Add(template1);
        }

        if (backupInfo != null)
          return backupInfo;
        else
          return base.BackupInfo;
      }
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region GetSmartFilterItem
    public SmartFilterItem GetSmartFilterItem(int index)
    {
      //Type: 0B
      //Source Address: 0x000 - KNOWN_ADDRESS
      //Destination Address: 0x000 - KNOWN_ADDRESS
      //DLC: 2
      //25 15 8 0 0 0 0 0 0 0 0 7 E7 9 96 50
      int link = (int)Links.LINK_SNIINFO_SMARTFILTER_ENTRY;
      // Asks for one table entry by sending its index as a single data byte.
      byte[] data = new byte[1] { (byte)index };
      GarrevexMessage message = new GarrevexMessage(this, link, data);
      // Request returns the reply message, or null when no reply arrives, in which case this
      // method returns null.
      GarrevexMessage response = Request(message);
      // The reply must echo the requested index in byte 0; a reply for a different index is
      // treated like no reply. An index above 255 can never match, because only its low byte is
      // sent.
      if (response != null && response.Data[0] == index)
      {
        // The device number is read with GetDataUI(1) and the channel bit mask from byte 1.
        // SmartFilterItem turns both into display values.
        return new SmartFilterItem(index, response.GetDataUI(1), response.Data[1]);
      }
      return null;
    }

    /// <summary>
    /// The table size is byte 1 of the info reply. Without a reply this returns 0, the same value
    /// as an empty table.
    /// </summary>
    public int GetSmartFilterSize()
    {
      GarrevexMessage response = Request(Links.LINK_SNIINFO_SMARTFILTER_INFO);
      if (response != null)
      {
        return response.Data[1];
      }
      return 0;
    }

    /// <summary>
    /// The state is byte 0 of the same info reply, fetched with a request of its own. UNKNOWN
    /// stands for no reply.
    /// </summary>
    public enmSmartFilterState GetSmartFilterState()
    {
      GarrevexMessage response = Request(Links.LINK_SNIINFO_SMARTFILTER_INFO);
      if (response != null)
      {
        return (enmSmartFilterState)response.Data[0];
      }
      return enmSmartFilterState.UNKNOWN;
    }

    /// <summary>
    /// Combines the request above with the translated state name.
    /// </summary>
    public string GetSmartFilterStateString()
    {
      return ToString(GetSmartFilterState());
    }

    /// <summary>
    /// Sends the clear action with no data and does not wait for an answer.
    /// </summary>
    public void ClearSmartFilter()
    {
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNIACT_CLEARSMARTFILTER));
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************

    #region GetTcpConnectionStatus
    public string GetTcpConnectionStatus(int index)
    {
      // Builds the link name from a zero-based index; for example, 2 gives
      // LINK_SNIINFO_TCPCONNECTION_02. There is no range check, so only 0 to 2 name an existing
      // link.
      string linkString = Links.LINK_SNIINFO_TCPCONNECTION_00.ToString().Replace("_00", "_" + index.ToString("D2"));
      GarrevexMessage response = Request(linkString);
      if (response != null)
      {
        // Byte 0 holds the connection state. ToString handles values outside the enum with a hex
        // placeholder.
        enmTcpStatus state = (enmTcpStatus)response.Data[0];
        return ToString(state);
      }
      return "-";
    }

    /// <summary>
    /// Reads the same connection link as GetTcpConnectionStatus, with a request of its own, and
    /// reports the peer address.
    /// </summary>
    public string GetTcpConnectionConnectIp(int index)
    {
      string linkString = Links.LINK_SNIINFO_TCPCONNECTION_00.ToString().Replace("_00", "_" + index.ToString("D2"));
      GarrevexMessage response = Request(linkString);
      if (response != null)
      {
        string ip = "";
        // Bytes 1 to 4 are appended as decimal numbers, with a dot before each one except the
        // first, which gives a dotted four-part address.
        for (int i = 0; i < 4; i++)
        {
          if (ip != "")
            ip += ".";

          ip += response.Data[1 + i];
        }

        // An all-zero address means no peer and is shown as the translated not-connected text. Any
        // other address is shown after the translated connected text.
        if (ip == "0.0.0.0")
        {
          return Interpreter.GetTranslation("txtNotConnected");
        }
        else
        {
          return Interpreter.GetTranslation("txtConnected") + ": " + ip;
        }

      }
      return "-";
    }

    #endregion
    #region GetUdpStatus

    /// <summary>
    /// Reads the single UDP status link and translates byte 0. Without a reply it returns "-".
    /// </summary>
    public string GetUdpStatus()
    {
      GarrevexMessage response = Request((int)Links.LINK_SNIINFO_UDPCONNECTION);
      if (response != null)
      {
        enmUdpStatus state = (enmUdpStatus)response.Data[0];
        return ToString(state);
      }
      return "-";
    }
    #endregion
    #region GetCanStatus
    /// <summary>
    /// Takes the CAN channel as 1 or 2 and converts it to the zero-based suffix, so 2 reads
    /// LINK_SNIINFO_CANBUS_01. Any other index returns "-" without sending a request.
    /// </summary>
    public string GetCanStatus(int index)
    {
      if (index >= 1 && index <= 2)
      {
        index--;
        string linkString = Links.LINK_SNIINFO_CANBUS_00.ToString().Replace("_00", "_" + index.ToString("D2"));
        GarrevexMessage response = Request(linkString);
        if (response != null)
        {
          enmCanStatus state = (enmCanStatus)response.Data[0];
          return ToString(state);
        }
      }
      return "-";
    }
    /// <summary>
    /// Uses the same link and index rule as GetCanStatus but decodes byte 1, the double-device
    /// state, in a separate request.
    /// </summary>
    public string GetCanDoubleState(int index)
    {
      if (index >= 1 && index <= 2)
      {
        index--;
        string linkString = Links.LINK_SNIINFO_CANBUS_00.ToString().Replace("_00", "_" + index.ToString("D2"));
        GarrevexMessage response = Request(linkString);
        if (response != null)
        {
          enmCanDoubleState state = (enmCanDoubleState)response.Data[1];
          return ToString(state);
        }
      }

      return "-";
    }
    #endregion
    #region Communication
    #region GetChannelLoad
    /// <summary>
    /// Computes the link from the channel value. UART is 2, so it reads 0x6D40 + 2 = 0x6D42,
    /// LINK_SNIINFO_LOAD_UART. The result is the sum of reply bytes 0 and 2; for example, 3 and 5
    /// give 8. Without a reply it returns 0.
    /// </summary>
    public int GetChannelLoad(enmCommunicationChannel channel)
    {
      int link = (int)Links.LINK_SNIINFO_LOAD_CAN01;
      link += (int)channel;
      GarrevexMessage response = Request(link);
      if (response != null)
      {
        int data = response.Data[0] + response.Data[2];
        return data;
      }
      return 0;
    }
    #endregion
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************

    #region GetCanSpeed
    public string GetCanSpeed(int index)
    {
      // Channel 1 or 2 maps to the suffix __00 or __01, so index 2 reads
      // LINK_SNICOMMCFG_CANSPEED__01. Any other index returns "-".
      if (index >= 1 && index <= 2)
      {
        index--;
        string linkString = Links.LINK_SNICOMMCFG_CANSPEED__00.ToString().Replace("__00", "__" + index.ToString("D2"));
        GarrevexMessage response = Request(linkString);
        if (response != null)
        {
          // The text returned is the StringValue that ProcessMessage produces for the reply. If
          // ProcessMessage produces nothing, the method falls through to "-".
          ControlData controlData = ProcessMessage(response);
          if (controlData != null)
          {
            return controlData.StringValue;
          }
        }
      }
      return "-";
    }

    /// <summary>
    /// Returns only the link name, so a caller can bind a control to the setting. For an index
    /// other than 1 or 2 it returns null.
    /// </summary>
    public string GetCanSpeedLink(int index)
    {
      if (index >= 1 && index <= 2)
      {
        index--;
        string linkString = Links.LINK_SNICOMMCFG_CANSPEED__00.ToString().Replace("__00", "__" + index.ToString("D2"));
        return linkString;
      }

      return null;
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region GetCanError
    public string GetCanErrorDelayLink(int index)
    {
      if (index >= 1 && index <= 2)
      {
        index--;
        string linkString = Links.LINK_SNICOMMCFG_CANERRORDELAY__00.ToString().Replace("__00", "__" + index.ToString("D2"));
        return linkString;

      }

      return null;
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region GetDateTime
    public string GetDateTimeInDevice()
    {
      //1A 1B 1C 1D 1E 1F
      //40   2   1   7   2  16
      GarrevexMessage messageBack = Request(Links.LINK_SNIINFO_TIME);
      // Decodes the six time bytes in the order SetDateTimeInDevice writes them: hour, minute,
      // second, weekday combined with day, month, and year after 2000.
      if (messageBack != null)
      {
        DateTime date;
        string txt;

        try
        {
          // Byte 3 is masked with 0x1F to keep the day of the month and drop the weekday held in
          // its upper three bits.
          date = new DateTime(
            2000 + messageBack.Data[5],
            messageBack.Data[4],
            messageBack.Data[3] & 0x01F,
            messageBack.Data[0],
            messageBack.Data[1],
            messageBack.Data[2]);

          // Formatted as day-month-year followed by 24-hour time.
          txt = date.ToString("dd-MM-yyyy HH:mm:ss");
        }
        catch
        {
          // Impossible values, such as month 0 or hour 25, make the DateTime constructor throw,
          // and the translated N/A text is returned instead.
          txt = Interpreter.GetTranslation("txtNA");
        }

        return txt;
      }
      else
        return "-";
    }

    /// <summary>
    /// Encodes a time into the six bytes GetDateTimeInDevice reads back and sends them as a write
    /// to the set-time action, without waiting for a reply.
    /// </summary>
    public void SetDateTimeInDevice(DateTime dateTime)
    {
      GarrevexMessage message = new GarrevexMessage(this, (int)Links.LINK_SNIACT_SETTIME) { Write = true };
      message.Data = new byte[6];
      //3 Seconds
      message.Data[0] = (byte)dateTime.Hour;
      message.Data[1] = (byte)dateTime.Minute;
      message.Data[2] = (byte)dateTime.Second;

      //5 Date + Weekday
      int day = (int)dateTime.DayOfWeek;
      // DayOfWeek counts Sunday as 0. Subtracting one makes Monday 0, and Sunday, which is now -1,
      // is moved to 6.
      day--;
      if (day < 0)
        day = 6; //Sonntag

      // Byte 3 holds the weekday in its top three bits and the day of the month in the low five.
      // For a Wednesday (2) on day 15: 2 << 5 is 64, and 64 OR 15 is 79.
      message.Data[3] = (byte)day;
      message.Data[3] <<= 5;
      message.Data[3] |= (byte)dateTime.Day;
      message.Data[4] = (byte)dateTime.Month;
      // The year is stored as an offset from 2000. The byte cast keeps only the low eight bits, so
      // only the years 2000 to 2255 come back correctly.
      message.Data[5] = (byte)(dateTime.Year - 2000);

      Connection.SendMessage(message);
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region GetLicenceCode
    public void GetLicenseCodes()
    {
      // Sends eight read requests and returns at once. The values arrive later through
      // ProcessMessages, which fills LicenseCodes and raises LicenseCodesChanged, so callers
      // should wait for that event rather than read the list right away.
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_00));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_01));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_02));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_03));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_04));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_05));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_06));
      Connection.SendMessage(new GarrevexMessage(this, (int)Links.LINK_SNICFG_LICENSECODE_07));
    }

    public string GetLicenseCodeLinkName(int index)
    {
      // Index 5 gives LINK_SNICFG_LICENSECODE_05. An index of 8 or more gives an empty string.
      if (index < 8)
      {
        return
            Links.LINK_SNICFG_LICENSECODE_00.ToString().Replace(
            "_00", "_" + index.ToString("D2"));
      }
      return "";
    }

    /// <summary>
    /// Scans the cached slots without taking the lock that ProcessMessages uses, so the answer
    /// reflects only the replies received so far.
    /// </summary>
    public bool LicenseCodePresent(Code code)
    {
      foreach (Code c in LicenseCodes)
        if (c == code)
          return true;

      return false;
    }

    public void SetDeviceCode(int index, int confirmCode, Code newCode)
    {
      // The slot index is added to DEVICECODE0; for example, index 3 targets 0x6CF3.
      int link = (int)Links.LINK_SNIACT_DEVICECODE0 + index;
      GarrevexMessage message = new GarrevexMessage(this, link);

      // Four bytes hold two 16-bit values: the confirmation code and the new code, each cast to
      // ushort.
      message.Data = new byte[4];
      message.Write = true;
      message.SetDataUI(0, (ushort)confirmCode);
      message.SetDataUI(1, (ushort)newCode);

      // Unlike the other writes in this class, this one goes through NetworkInterface.Send.
      // Acceptance is reported later by ProcessMessages through LicenseCodeSet.
      NetworkInterface.Send(message);
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region Device info
    /// <summary>
    /// The serial number as text; "-" while it is not known.
    /// </summary>
    public string GetSerialNr()
    {
      return SerialNr == -1 ? "-" : SerialNr.ToString();
    }

    /// <summary>
    /// The software version as text; "-" while it is not known.
    /// </summary>
    public new string GetSoftwareVersion()
    {
      // Declared with new, so it hides the base method. A call through a base-typed reference runs
      // the base version, not this one.
      return SoftwareVersionReceived ? SoftwareVersion.ToString() : "-";
    }

    /// <summary>
    /// The MAC address as text; "-" while it is not known.
    /// </summary>
    public string GetMacAddress()
    {
      return string.IsNullOrEmpty(MacAddress) ? "-" : MacAddress;
    }

    /// <summary>
    /// The IP address the SNI4 has now; "-" while it is not known.
    /// </summary>
    public string GetLocalIpAddress()
    {
      return string.IsNullOrEmpty(IpAddress) ? "-" : IpAddress;
    }
    #endregion
    //***********************************************************************************************
    //***********************************************************************************************
    //***********************************************************************************************
    #region ToString
    public override string ToString()
    {
      // Trims the stored name and appends ConnectionName in brackets. Reading ConnectionName also
      // updates the TCP connection's address.
      return name.Trim() + " [" + ConnectionName + "]";
    }
    #endregion
    #region UdpStatus
    /// <summary>
    /// The static ToString overloads map each state to a translation key. A value without a case is
    /// shown as "? [" plus two hex digits; for example, 7 becomes "? [07]".
    /// </summary>
    public static string ToString(enmUdpStatus status)
    {
      switch (status)
      {
        case enmUdpStatus.OFF: return Interpreter.GetTranslation("txtOff");
        case enmUdpStatus.DETECTING: return Interpreter.GetTranslation("txtDetecting");
        case enmUdpStatus.CONNECTED: return Interpreter.GetTranslation("txtConnected");
        default: return "? [" + ((int)status).ToString("X2") + "]";
      }
    }
    #endregion
    #region TcpStatus
    /// <summary>
    /// Each of the seven statuses has its own translation key. The PC, tunnel master and tunnel
    /// slave roles each come in a connected and a not-connected form.
    /// </summary>
    public static string ToString(enmTcpStatus status)
    {
      switch (status)
      {
        case enmTcpStatus.NOT_USED: return Interpreter.GetTranslation("txtNotUsed");
        case enmTcpStatus.PC_CONNECTED: return Interpreter.GetTranslation("txtPcConnected");
        case enmTcpStatus.PC_NOT_CONNECTED: return Interpreter.GetTranslation("txtPcNotConnected");
        case enmTcpStatus.TM_CONNECTED: return Interpreter.GetTranslation("txtTunnelMasterConnected");
        case enmTcpStatus.TM_NOT_CONNECTED: return Interpreter.GetTranslation("txtTunnelMasterNotConnected");
        case enmTcpStatus.TS_CONNECTED: return Interpreter.GetTranslation("txtTunnelSlaveConnected");
        case enmTcpStatus.TS_NOT_CONNECTED: return Interpreter.GetTranslation("txtTunnelSlaveNotConnected");
        default: return "? [" + ((int)status).ToString("X2") + "]";
      }
    }

    /// <summary>
    /// GetOptions uses this overload, so these texts become the option entries for the TCP function
    /// settings.
    /// </summary>
    public static string ToString(enmTcpFunction func)
    {
      switch (func)
      {
        case enmTcpFunction.MASTER: return Interpreter.GetTranslation("txtTunnelMaster");
        case enmTcpFunction.NONE: return Interpreter.GetTranslation("txtNoFunction");
        case enmTcpFunction.PC: return Interpreter.GetTranslation("txtPC");
        case enmTcpFunction.SLAVE: return Interpreter.GetTranslation("txtTunnelSlave");
        default: return "? [" + ((int)func).ToString("X2") + "]";
      }
    }
    #endregion
    #region StateString
    /// <summary>
    /// Used by GetCanStatus for byte 0 of the CAN reply.
    /// </summary>
    public static string ToString(enmCanStatus status)
    {
      switch (status)
      {
        case enmCanStatus.DOUBLE: return Interpreter.GetTranslation("txtDoubleDevice");
        case enmCanStatus.ERROR: return Interpreter.GetTranslation("txtError");
        case enmCanStatus.OFF: return Interpreter.GetTranslation("txtOff");
        case enmCanStatus.OK: return Interpreter.GetTranslation("txtOK");
        case enmCanStatus.WARNING: return Interpreter.GetTranslation("txtWarning");
        default: return "? [" + ((int)status).ToString("X2") + "]";
      }
    }

    /// <summary>
    /// Used by GetCanDoubleState for byte 1 of the same reply.
    /// </summary>
    public static string ToString(enmCanDoubleState state)
    {
      switch (state)
      {
        case enmCanDoubleState.DETECTED: return Interpreter.GetTranslation("txtDetected");
        case enmCanDoubleState.DISABLED: return Interpreter.GetTranslation("txtDisabled");
        case enmCanDoubleState.LOOP: return Interpreter.GetTranslation("txtLoop");
        case enmCanDoubleState.IDLE: return Interpreter.GetTranslation("txtIdle");
        default: return "? [" + ((int)state).ToString("X2") + "]";
      }
    }
    #endregion
    #region ToString
    public static string ToString(enmSmartFilterState state)
    {
      switch (state)
      {
        case enmSmartFilterState.ACTIVE: return Interpreter.GetTranslation("txtActive");
        case enmSmartFilterState.OFF: return Interpreter.GetTranslation("txtOff");
        case enmSmartFilterState.START: return Interpreter.GetTranslation("txtStarting");
        // UNKNOWN is the value GetSmartFilterState returns without a reply, so it prints as "-",
        // like the placeholders of the other getters.
        case enmSmartFilterState.UNKNOWN: return "-";
        default: return "? [" + ((int)state).ToString("X2") + "]";
      }
    }
    #endregion
    #region ToString
    /// <summary>
    /// Returns the untranslated member name, such as "TCP2".
    /// </summary>
    public static string ToString(enmCommunicationChannel channel)
    {
      return channel.ToString();
    }
    #endregion
  }
}
