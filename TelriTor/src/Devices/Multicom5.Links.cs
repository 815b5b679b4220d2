/*
 * Declares the Links enumeration nested in the partial Multicom5 class, which gives a fixed int
 * value to each named item in six groups, each marked by a comment: JGA112 from 0x2000,
 * MULTICOM5CFG from 0x1000, MULTICOM5IOCFG from 0x1100, MULTICOM5KEYLOCKCFG from 0x1200,
 * MULTICOM5ACT from 0x1C00 and MULTICOM5INFO from 0x1D00. A member without an explicit value is
 * the previous member plus one, so the explicit assignments anchor each run and decide where gaps
 * fall. The trailing comments give each value in decimal with a type word (BYTE, WORD, STRING,
 * LONG, BYTE[n], BIT) and a count, but only the code sets the numbers. The file holds no state and
 * no methods, only these constants.
 */
#region Usings

using System.IO.Ports;
using System.Net.Sockets;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;

#endregion

namespace TelriTor.Devices
{
  public partial class Multicom5 : GarrevexNetworkDevice, INetworkDevice, IMulticom, IPhoneNumberContainer
  {
    #region Public Enums

    /// <summary>
    /// The underlying type is int by default. The groups are declared out of numeric order, with
    /// JGA112 first although its values are the highest, so Enum.GetValues, which sorts by value,
    /// yields the 0x1000 group first. Every value in the enum is distinct. C# would still compile a
    /// second member with a value already in use, though, so a shifted implicit run could produce a
    /// duplicate without any error. Renaming a member changes what ToString and Enum.Parse produce
    /// for that value, but not the value itself.
    /// </summary>
    public enum Links
    {
      //JGA112
      LINK_JGA112_PRINTID = 0x2000, // 8192 STRING     6
      /// <summary>
      /// HARDWAREVERSION is pinned at 0x2002, which leaves 0x2000 and 0x2001 to PRINTID. The five
      /// implicit CHRESERVED members that follow take 0x2003 through 0x2007, and SERIALNR lands on
      /// 0x2008 = 8200. Adding or removing a member in this run moves SERIALNR.
      /// </summary>
      LINK_JGA112_HARDWAREVERSION = 0x2002, // 8194 WORD       1
      /// <summary>
      /// Here HARDWAREVERSION, listed as a WORD, is followed directly one step later at 0x2003. The
      /// numbering comes only from the explicit and implicit values, never from the type column of
      /// the trailing comments.
      /// </summary>
      LINK_JGA112_CHRESERVED03,     // 8195 BYTE       1
      LINK_JGA112_CHRESERVED04,     // 8196 BYTE       1
      LINK_JGA112_CHRESERVED05,     // 8197 BYTE       1
      LINK_JGA112_CHRESERVED06,     // 8198 BYTE       1
      LINK_JGA112_CHRESERVED07,     // 8199 BYTE       1
      /// <summary>
      /// SERIALNR is implicit at 0x2008, and the next explicit value is 0x200c. No member has
      /// 0x2009 to 0x200b, so casting one of those numbers to Links gives a value whose ToString is
      /// the bare number rather than a name.
      /// </summary>
      LINK_JGA112_SERIALNR,         // 8200 STRING     10

      /// <summary>
      /// From here on, the hex suffix in each CHRESERVED and UIRESERVED name equals the low byte of
      /// its value; for example, CHRESERVED0C is 0x200c and CHRESERVED0F is 0x200f. The same rule
      /// holds in every group that uses these names. A maintainer can check a name against its
      /// number at a glance and should keep the rule when adding members.
      /// </summary>
      LINK_JGA112_CHRESERVED0C = 0x200c, // 8204 STRING     2
      LINK_JGA112_CHRESERVED0D,          // 8205 BYTE       1
      LINK_JGA112_CHRESERVED0E,          // 8206 BYTE       1
      LINK_JGA112_CHRESERVED0F,          // 8207 BYTE       1

      /// <summary>
      /// The value is re-anchored at 0x2010. CHRESERVED11 carries STRING 6 in its trailing comment,
      /// yet CHRESERVED12 follows at 0x2012, only one step later, because no explicit value
      /// reserves space after it.
      /// </summary>
      LINK_JGA112_CHRESERVED10 = 0x2010, // 8208 WORD       1
      LINK_JGA112_CHRESERVED11,          // 8209 STRING     6
      LINK_JGA112_CHRESERVED12,          // 8210 WORD       1
      LINK_JGA112_CHRESERVED13,          // 8211 BYTE       1
      LINK_JGA112_CHRESERVED14,          // 8212 BYTE       1
      LINK_JGA112_CHRESERVED15,          // 8213 BYTE       1
      LINK_JGA112_CHRESERVED16,          // 8214 BYTE       1
      LINK_JGA112_CHRESERVED17,          // 8215 BYTE       1

      /// <summary>
      /// The value 0x2018 is what implicit numbering would already give, since the eight members
      /// CHRESERVED10 through 17 take 0x2010 through 0x2017. This explicit value repeats the count
      /// rather than changing it. If a member were inserted in the run above, CHRESERVED17 would
      /// become 0x2018 and duplicate this value.
      /// </summary>
      LINK_JGA112_CHRESERVED18 = 0x2018, // 8216 BYTE       1
      LINK_JGA112_CHRESERVED19,          // 8217 BYTE       1
      LINK_JGA112_CHRESERVED1A,          // 8218 BYTE       1
      LINK_JGA112_CHRESERVED1B,          // 8219 BYTE       1
      LINK_JGA112_CHRESERVED1C,          // 8220 BYTE       1
      LINK_JGA112_CHRESERVED1D,          // 8221 BYTE       1
      LINK_JGA112_CHRESERVED1E,          // 8222 BYTE       1
      LINK_JGA112_CHRESERVED1F,          // 8223 BYTE       1
      /// <summary>
      /// The run from CHRESERVED18 to CHRESERVED2F is 24 consecutive implicit values, 0x2018
      /// through 0x202f. Deleting one member in the middle would pull every later member down by
      /// one; for example, CHRESERVED2F would become 0x202e and its name would no longer match its
      /// low byte.
      /// </summary>
      LINK_JGA112_CHRESERVED20,          // 8224 BYTE       1
      LINK_JGA112_CHRESERVED21,          // 8225 BYTE       1
      LINK_JGA112_CHRESERVED22,          // 8226 BYTE       1
      LINK_JGA112_CHRESERVED23,          // 8227 BYTE       1
      LINK_JGA112_CHRESERVED24,          // 8228 BYTE       1
      LINK_JGA112_CHRESERVED25,          // 8229 BYTE       1
      LINK_JGA112_CHRESERVED26,          // 8230 BYTE       1
      LINK_JGA112_CHRESERVED27,          // 8231 BYTE       1
      LINK_JGA112_CHRESERVED28,          // 8232 BYTE       1
      LINK_JGA112_CHRESERVED29,          // 8233 BYTE       1
      LINK_JGA112_CHRESERVED2A,          // 8234 BYTE       1
      LINK_JGA112_CHRESERVED2B,          // 8235 BYTE       1
      LINK_JGA112_CHRESERVED2C,          // 8236 BYTE       1
      LINK_JGA112_CHRESERVED2D,          // 8237 BYTE       1
      LINK_JGA112_CHRESERVED2E,          // 8238 BYTE       1
      LINK_JGA112_CHRESERVED2F,          // 8239 BYTE       1

      /// <summary>
      /// MACADDRESS sits at 0x2030, and the next explicit value, 0x2036, leaves six numbers, 0x2030
      /// through 0x2035, to it. Here the gap equals the count of 6 in its trailing comment.
      /// </summary>
      LINK_JGA112_MACADDRESS = 0x2030,   // 8240 STRING     6
      /// <summary>
      /// From 0x2036, the ten implicit members CHRESERVED36 to 3F reach 0x203f. That is why the
      /// explicit 0x2040 on the next group again matches the implicit continuation.
      /// </summary>
      LINK_JGA112_CHRESERVED36 = 0x2036, // 8246 BYTE       1
      LINK_JGA112_CHRESERVED37,          // 8247 BYTE       1
      LINK_JGA112_CHRESERVED38,          // 8248 BYTE       1
      LINK_JGA112_CHRESERVED39,          // 8249 BYTE       1
      LINK_JGA112_CHRESERVED3A,          // 8250 BYTE       1
      LINK_JGA112_CHRESERVED3B,          // 8251 BYTE       1
      LINK_JGA112_CHRESERVED3C,          // 8252 BYTE       1
      LINK_JGA112_CHRESERVED3D,          // 8253 BYTE       1
      LINK_JGA112_CHRESERVED3E,          // 8254 BYTE       1
      LINK_JGA112_CHRESERVED3F,          // 8255 BYTE       1

      /// <summary>
      /// The value 0x2040 is equal to 0x2036 plus the ten members before it. The sixteen members
      /// CHRESERVED40 to 4F then run to 0x204f.
      /// </summary>
      LINK_JGA112_CHRESERVED40 = 0x2040, // 8256 BYTE       1
      LINK_JGA112_CHRESERVED41,          // 8257 BYTE       1
      LINK_JGA112_CHRESERVED42,          // 8258 BYTE       1
      LINK_JGA112_CHRESERVED43,          // 8259 BYTE       1
      LINK_JGA112_CHRESERVED44,          // 8260 BYTE       1
      LINK_JGA112_CHRESERVED45,          // 8261 BYTE       1
      LINK_JGA112_CHRESERVED46,          // 8262 BYTE       1
      LINK_JGA112_CHRESERVED47,          // 8263 BYTE       1
      LINK_JGA112_CHRESERVED48,          // 8264 BYTE       1
      LINK_JGA112_CHRESERVED49,          // 8265 BYTE       1
      LINK_JGA112_CHRESERVED4A,          // 8266 BYTE       1
      LINK_JGA112_CHRESERVED4B,          // 8267 BYTE       1
      LINK_JGA112_CHRESERVED4C,          // 8268 BYTE       1
      LINK_JGA112_CHRESERVED4D,          // 8269 BYTE       1
      LINK_JGA112_CHRESERVED4E,          // 8270 BYTE       1
      LINK_JGA112_CHRESERVED4F,          // 8271 BYTE       1

      /// <summary>
      /// The value 0x2050 again equals the implicit continuation (0x2040 + 16). The run
      /// CHRESERVED50 to 5F ends at 0x205f, right before UIRESERVED60.
      /// </summary>
      LINK_JGA112_CHRESERVED50 = 0x2050, // 8272 BYTE       1
      LINK_JGA112_CHRESERVED51,          // 8273 BYTE       1
      LINK_JGA112_CHRESERVED52,          // 8274 BYTE       1
      LINK_JGA112_CHRESERVED53,          // 8275 BYTE       1
      LINK_JGA112_CHRESERVED54,          // 8276 BYTE       1
      LINK_JGA112_CHRESERVED55,          // 8277 BYTE       1
      LINK_JGA112_CHRESERVED56,          // 8278 BYTE       1
      LINK_JGA112_CHRESERVED57,          // 8279 BYTE       1
      LINK_JGA112_CHRESERVED58,          // 8280 BYTE       1
      LINK_JGA112_CHRESERVED59,          // 8281 BYTE       1
      LINK_JGA112_CHRESERVED5A,          // 8282 BYTE       1
      LINK_JGA112_CHRESERVED5B,          // 8283 BYTE       1
      LINK_JGA112_CHRESERVED5C,          // 8284 BYTE       1
      LINK_JGA112_CHRESERVED5D,          // 8285 BYTE       1
      LINK_JGA112_CHRESERVED5E,          // 8286 BYTE       1
      LINK_JGA112_CHRESERVED5F,          // 8287 BYTE       1

      /// <summary>
      /// UIRESERVED60 is a WORD at 0x2060, and the following CHECKSUM is pinned two steps later at
      /// 0x2062, so no member has 0x2061. The same two-step spacing for WORD members appears in the
      /// OPEN_OUTPUT, UNLOCK_OUTPUT and OUTPUT_DRIVETIME runs.
      /// </summary>
      LINK_JGA112_UIRESERVED60 = 0x2060, // 8288 WORD       1

      /// <summary>
      /// CHECKSUM is the last JGA112 member, and 0x2062 = 8290 is the highest value in the whole
      /// enum.
      /// </summary>
      LINK_JGA112_CHECKSUM = 0x2062,     // 8290 WORD       1

      //MULTICOM5CFG
      LINK_MULTICOM5CFG_DEVICEID = 0x1000, // 4096 STRING     4
      /// <summary>
      /// This is the MULTICOM5CFG group. DEVICEID at 0x1000 and DEVICENR at 0x1002 each get two
      /// numbers, although both are listed as STRING 4.
      /// </summary>
      LINK_MULTICOM5CFG_DEVICENR = 0x1002, // 4098 STRING     4

      /// <summary>
      /// NAME___00 and NAME___01 are six apart (0x1004 and 0x100a), matching their STRING 6.
      /// NAME___01 spans up to 0x100f, which puts the next member on 0x1010.
      /// </summary>
      LINK_MULTICOM5CFG_NAME___00 = 0x1004, // 4100 STRING     6
      LINK_MULTICOM5CFG_NAME___01 = 0x100a, // 4106 STRING     6

      /// <summary>
      /// LONGRESERVED10 is at 0x1010, and DEBUGLEVEL is pinned at 0x1014, so no member has 0x1011
      /// to 0x1013.
      /// </summary>
      LINK_MULTICOM5CFG_LONGRESERVED10 = 0x1010, // 4112 WORD       1

      /// <summary>
      /// FIRMWAREVERSION0 and FIRMWAREVERSION1 follow implicitly at 0x1015 and 0x1016, one step
      /// each, despite their STRING 3 type column.
      /// </summary>
      LINK_MULTICOM5CFG_DEBUGLEVEL = 0x1014,      // 4116 BYTE       1
      LINK_MULTICOM5CFG_FIRMWAREVERSION0,         // 4117 STRING     3
      LINK_MULTICOM5CFG_FIRMWAREVERSION1,         // 4118 STRING     3

      /// <summary>
      /// The explicit 0x1017 equals the implicit continuation after FIRMWAREVERSION1. CANBUSSPEED
      /// and CANBUSERRORDELAY follow at 0x1018 and 0x1019.
      /// </summary>
      LINK_MULTICOM5CFG_DEBUGFACTORY = 0x1017,    // 4119 BYTE       1
      LINK_MULTICOM5CFG_CANBUSSPEED,              // 4120 BYTE       1
      LINK_MULTICOM5CFG_CANBUSERRORDELAY,         // 4121 BYTE       1

      /// <summary>
      /// The value 0x101a again matches the continuation. The trailing BIT1 and BIT7 columns do not
      /// merge these two members: CHRESERVED1B still has its own value, 0x101b.
      /// </summary>
      LINK_MULTICOM5CFG_UNLOCK_WITHOUT_HASH = 0x101a, // 4122 BIT1
      LINK_MULTICOM5CFG_CHRESERVED1B,             // 4123 BIT7

      LINK_MULTICOM5CFG_CHRESERVED1C = 0x101c,    // 4124 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED1D,             // 4125 BYTE       1

      /// <summary>
      /// MULTICOM_ID at 0x101e and MULTICOM_ID_REPORT_TIME at 0x101f close the span before the
      /// output tables begin at 0x1020.
      /// </summary>
      LINK_MULTICOM5CFG_MULTICOM_ID = 0x101e,     // 4126 BYTE       1
      LINK_MULTICOM5CFG_MULTICOM_ID_REPORT_TIME,  // 4127 BYTE       1

      /// <summary>
      /// The eight OPEN_OUTPUT members are all explicit and two apart, so index n is at 0x1020 +
      /// 2n. For example, OPEN_OUTPUT_05 = 0x1020 + 10 = 0x102a = 4138. Because each value is
      /// written out, reordering these lines does not change any value, and OPEN_OUTPUT_07 at
      /// 0x102e leaves 0x102f without a member.
      /// </summary>
      LINK_MULTICOM5CFG_OPEN_OUTPUT_00 = 0x1020,  // 4128 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_01 = 0x1022,  // 4130 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_02 = 0x1024,  // 4132 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_03 = 0x1026,  // 4134 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_04 = 0x1028,  // 4136 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_05 = 0x102a,  // 4138 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_06 = 0x102c,  // 4140 WORD       1
      LINK_MULTICOM5CFG_OPEN_OUTPUT_07 = 0x102e,  // 4142 WORD       1

      /// <summary>
      /// RING_COUNT at 0x1030 and BUSY_COUNT at 0x1031 are one step apart. The explicit 0x1032 on
      /// DIAL_TONE_DETECT then matches the continuation.
      /// </summary>
      LINK_MULTICOM5CFG_RING_COUNT = 0x1030,      // 4144 BYTE       1
      LINK_MULTICOM5CFG_BUSY_COUNT,               // 4145 BYTE       1

      LINK_MULTICOM5CFG_DIAL_TONE_DETECT = 0x1032,// 4146 BYTE       1
      /// <summary>
      /// SILENCE_TIMEOUT, CHRESERVED34, CHRESERVED35 and SPEACH_TIME are implicit at 0x1033 through
      /// 0x1036. SPEACH_TIME is spelled this way in the code and must be referenced with that
      /// spelling.
      /// </summary>
      LINK_MULTICOM5CFG_SILENCE_TIMEOUT,          // 4147 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED34,             // 4148 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED35,             // 4149 BYTE       1
      LINK_MULTICOM5CFG_SPEACH_TIME,              // 4150 WORD       1
      /// <summary>
      /// CLAXON_ON_BELL is pinned at 0x1038, which skips 0x1037. That gives the WORD at 0x1036 two
      /// numbers, like the other WORD members.
      /// </summary>
      LINK_MULTICOM5CFG_CLAXON_ON_BELL = 0x1038,  // 4152 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED39,             // 4153 BYTE       1
      /// <summary>
      /// HANGUP_ON_SECOND_BELL takes 0x103a after CHRESERVED39 at 0x1039. CHRESERVED3B through 3F
      /// then fill the span up to 0x103f.
      /// </summary>
      LINK_MULTICOM5CFG_HANGUP_ON_SECOND_BELL,    // 4154 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED3B,             // 4155 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED3C,             // 4156 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED3D,             // 4157 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED3E,             // 4158 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED3F,             // 4159 BYTE       1

      /// <summary>
      /// DRIVER_FUNCTION_ENABLED, DRIVER_FUNCTION_ALARM_TIME and DRIVER_FUNCTION_REPORT_TIME take
      /// 0x1040 to 0x1042. The thirteen CHRESERVED members 43 through 4F complete the run to
      /// 0x104f.
      /// </summary>
      LINK_MULTICOM5CFG_DRIVER_FUNCTION_ENABLED = 0x1040, // 4160 BYTE       1
      LINK_MULTICOM5CFG_DRIVER_FUNCTION_ALARM_TIME,       // 4161 BYTE       1
      LINK_MULTICOM5CFG_DRIVER_FUNCTION_REPORT_TIME,      // 4162 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED43,             // 4163 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED44,             // 4164 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED45,             // 4165 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED46,             // 4166 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED47,             // 4167 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED48,             // 4168 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED49,             // 4169 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED4A,             // 4170 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED4B,             // 4171 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED4C,             // 4172 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED4D,             // 4173 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED4E,             // 4174 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED4F,             // 4175 BYTE       1

      /// <summary>
      /// Eight bells times four variants (DAY, NIGHT, FOLLOW1, FOLLOW2) give 32 implicit members,
      /// all counted from this one anchor. The value is 0x1050 + 4 × (bell − 1) + variant, with the
      /// variant being 0 to 3 in that order. For example, BELL5_FOLLOW1 = 0x1050 + 16 + 2 = 0x1062
      /// = 4194. Inserting a member anywhere in this run shifts every later bell entry and the
      /// DIAL_DELAY run as well.
      /// </summary>
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_DAY = 0x1050,      // 4176 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_NIGHT,             // 4177 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_FOLLOW1,           // 4178 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_FOLLOW2,           // 4179 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_DAY,               // 4180 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_NIGHT,             // 4181 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_FOLLOW1,           // 4182 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_FOLLOW2,           // 4183 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_DAY,               // 4184 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_NIGHT,             // 4185 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_FOLLOW1,           // 4186 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_FOLLOW2,           // 4187 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_DAY,               // 4188 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_NIGHT,             // 4189 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_FOLLOW1,           // 4190 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_FOLLOW2,           // 4191 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_DAY,               // 4192 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_NIGHT,             // 4193 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_FOLLOW1,           // 4194 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_FOLLOW2,           // 4195 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_DAY,               // 4196 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_NIGHT,             // 4197 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_FOLLOW1,           // 4198 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_FOLLOW2,           // 4199 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_DAY,               // 4200 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_NIGHT,             // 4201 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_FOLLOW1,           // 4202 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_FOLLOW2,           // 4203 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_DAY,               // 4204 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_NIGHT,             // 4205 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_FOLLOW1,           // 4206 BYTE       1
      LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_FOLLOW2,           // 4207 BYTE       1
      /// <summary>
      /// DIAL_DELAY_00 continues implicitly at 0x1050 + 32 = 0x1070, so DIAL_DELAY_n is 0x1070 + n.
      /// The last of them, DIAL_DELAY_07, is 0x1077 = 4215.
      /// </summary>
      LINK_MULTICOM5CFG_DIAL_DELAY_00,                        // 4208 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_01,                        // 4209 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_02,                        // 4210 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_03,                        // 4211 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_04,                        // 4212 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_05,                        // 4213 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_06,                        // 4214 BYTE       1
      LINK_MULTICOM5CFG_DIAL_DELAY_07,                        // 4215 BYTE       1

      /// <summary>
      /// The explicit 0x1078 equals the value after DIAL_DELAY_07. If a member were added to the
      /// bell or delay run above, DIAL_DELAY_07 would also become 0x1078, and the two members would
      /// silently share one value.
      /// </summary>
      LINK_MULTICOM5CFG_CHRESERVED78 = 0x1078, // 4216 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED79,          // 4217 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED7A,          // 4218 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED7B,          // 4219 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED7C,          // 4220 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED7D,          // 4221 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED7E,          // 4222 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED7F,          // 4223 BYTE       1

      /// <summary>
      /// UNLOCK_OUTPUT follows the same explicit two-step layout as OPEN_OUTPUT and is offset from
      /// it by exactly 0x60. UNLOCK_OUTPUT_n = 0x1080 + 2n = OPEN_OUTPUT_n + 0x60; for example,
      /// UNLOCK_OUTPUT_03 = 0x1086 = 4230.
      /// </summary>
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_00 = 0x1080, // 4224 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_01 = 0x1082, // 4226 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_02 = 0x1084, // 4228 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_03 = 0x1086, // 4230 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_04 = 0x1088, // 4232 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_05 = 0x108a, // 4234 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_06 = 0x108c, // 4236 WORD       1
      LINK_MULTICOM5CFG_UNLOCK_OUTPUT_07 = 0x108e, // 4238 WORD       1

      /// <summary>
      /// Sixteen implicit CHRESERVED members cover 0x1090 through 0x109f, so every number between
      /// the unlock outputs and the unlock codes has a name.
      /// </summary>
      LINK_MULTICOM5CFG_CHRESERVED90 = 0x1090, // 4240 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED91,          // 4241 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED92,          // 4242 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED93,          // 4243 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED94,          // 4244 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED95,          // 4245 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED96,          // 4246 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED97,          // 4247 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED98,          // 4248 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED99,          // 4249 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED9A,          // 4250 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED9B,          // 4251 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED9C,          // 4252 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED9D,          // 4253 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED9E,          // 4254 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVED9F,          // 4255 BYTE       1

      /// <summary>
      /// The UNLOCK_CODE members are explicit and two apart: UNLOCK_CODE_n = 0x10a0 + 2n, so
      /// UNLOCK_CODE_07 = 0x10ae = 4270. Each one gets two numbers, although the trailing column
      /// lists STRING 3. The index range 00 to 07 matches that of UNLOCK_OUTPUT.
      /// </summary>
      LINK_MULTICOM5CFG_UNLOCK_CODE_00 = 0x10a0, // 4256 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_01 = 0x10a2, // 4258 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_02 = 0x10a4, // 4260 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_03 = 0x10a6, // 4262 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_04 = 0x10a8, // 4264 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_05 = 0x10aa, // 4266 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_06 = 0x10ac, // 4268 STRING     3
      LINK_MULTICOM5CFG_UNLOCK_CODE_07 = 0x10ae, // 4270 STRING     3

      /// <summary>
      /// TIMEZONE is a WORD at 0x10b0, and INTERNETTIMEINTERVAL is pinned at 0x10b2 to give it two
      /// numbers. USEDAYLIGHTSAVING and BOOLAUTOSYNCTIME then follow implicitly at 0x10b3 and
      /// 0x10b4.
      /// </summary>
      LINK_MULTICOM5CFG_TIMEZONE = 0x10b0,       // 4272 WORD       1
      LINK_MULTICOM5CFG_INTERNETTIMEINTERVAL = 0x10b2, // 4274 BYTE       1
      LINK_MULTICOM5CFG_USEDAYLIGHTSAVING,       // 4275 BYTE       1
      LINK_MULTICOM5CFG_BOOLAUTOSYNCTIME,        // 4276 BYTE       1

      /// <summary>
      /// The explicit 0x10b5 equals the continuation after BOOLAUTOSYNCTIME. An extra member in the
      /// three time members above would collide with it. CHRESERVEDB5 through BF then run to
      /// 0x10bf.
      /// </summary>
      LINK_MULTICOM5CFG_CHRESERVEDB5 = 0x10b5, // 4277 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDB6,          // 4278 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDB7,          // 4279 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDB8,          // 4280 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDB9,          // 4281 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDBA,          // 4282 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDBB,          // 4283 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDBC,          // 4284 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDBD,          // 4285 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDBE,          // 4286 BYTE       1
      LINK_MULTICOM5CFG_CHRESERVEDBF,          // 4287 BYTE       1

      /// <summary>
      /// In this network block, each explicit gap equals the count in the trailing comment.
      /// IPADDRESS, SUBNET and GATEWAY are BYTE[4] at 0x10c0, 0x10c4 and 0x10c8. HOSTNAME has 12
      /// numbers, 0x10cc through 0x10d7, so DNSSERVER lands at 0x10cc + 12 = 0x10d8, and NTPSERVER
      /// follows at 0x10dc.
      /// </summary>
      LINK_MULTICOM5CFG_IPADDRESS = 0x10c0,      // 4288 BYTE[4]   4
      LINK_MULTICOM5CFG_SUBNET = 0x10c4,         // 4292 BYTE[4]   4
      LINK_MULTICOM5CFG_GATEWAY = 0x10c8,        // 4296 BYTE[4]   4
      LINK_MULTICOM5CFG_HOSTNAME = 0x10cc,       // 4300 STRING    12
      LINK_MULTICOM5CFG_DNSSERVER = 0x10d8,      // 4312 BYTE[4]   4
      LINK_MULTICOM5CFG_NTPSERVER = 0x10dc,      // 4316 BYTE[4]   4
      /// <summary>
      /// The four LONGRESERVED members sit four apart at 0x10e0, 0x10e4, 0x10e8 and 0x10ec,
      /// matching their LONG 4 entries. The last of them spans to 0x10ef.
      /// </summary>
      LINK_MULTICOM5CFG_LONGRESERVEDE0 = 0x10e0, // 4320 LONG      4
      LINK_MULTICOM5CFG_LONGRESERVEDE4 = 0x10e4, // 4324 LONG      4
      LINK_MULTICOM5CFG_LONGRESERVEDE8 = 0x10e8, // 4328 LONG      4
      LINK_MULTICOM5CFG_LONGRESERVEDEC = 0x10ec, // 4332 LONG      4

      /// <summary>
      /// The group closes with CHECKSUM at its base plus 0xf0. The three groups that start with
      /// DEVICEID follow the same pattern, with checksums at 0x10f0, 0x11F0 and 0x12F0.
      /// </summary>
      LINK_MULTICOM5CFG_CHECKSUM = 0x10f0,       // 4336 WORD      1          

      //MULTICOM5IOCFG
      LINK_MULTICOM5IOCFG_DEVICEID = 0x1100, // 4352 STRING     4

      /// <summary>
      /// This is the MULTICOM5IOCFG group, with DEVICEID at 0x1100 and two numbers. INPUT_TYPE_00
      /// is pinned at 0x1102, and the twelve implicit types give INPUT_TYPE_n = 0x1102 + n, so
      /// INPUT_TYPE_11 = 0x110d. CHRESERVED0E and 0F then take 0x110e and 0x110f.
      /// </summary>
      LINK_MULTICOM5IOCFG_INPUT_TYPE_00 = 0x1102, // 4354 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_01,          // 4355 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_02,          // 4356 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_03,          // 4357 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_04,          // 4358 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_05,          // 4359 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_06,          // 4360 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_07,          // 4361 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_08,          // 4362 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_09,          // 4363 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_10,          // 4364 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_TYPE_11,          // 4365 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED0E,           // 4366 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED0F,           // 4367 BYTE       1

      /// <summary>
      /// INPUT_FUNCTION_n = 0x1110 + n, so INPUT_FUNCTION_11 = 0x111b. The two input runs share
      /// indices 00 to 11 but start 0x0e apart, so INPUT_FUNCTION_n = INPUT_TYPE_n + 0x0e; for
      /// example, INPUT_TYPE_04 is 0x1106 and INPUT_FUNCTION_04 is 0x1114.
      /// </summary>
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_00 = 0x1110, // 4368 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_01,          // 4369 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_02,          // 4370 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_03,          // 4371 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_04,          // 4372 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_05,          // 4373 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_06,          // 4374 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_07,          // 4375 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_08,          // 4376 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_09,          // 4377 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_10,          // 4378 BYTE       1
      LINK_MULTICOM5IOCFG_INPUT_FUNCTION_11,          // 4379 BYTE       1

      /// <summary>
      /// The explicit 0x111c equals 0x1110 + 12, the value after INPUT_FUNCTION_11. A thirteenth
      /// function added above would take this value too.
      /// </summary>
      LINK_MULTICOM5IOCFG_CHRESERVED1C = 0x111c, // 4380 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED1D,          // 4381 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED1E,          // 4382 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED1F,          // 4383 BYTE       1

      /// <summary>
      /// OUTPUT_TYPE_n = 0x1120 + n, running to OUTPUT_TYPE_11 = 0x112b. CHRESERVED2C through 2F
      /// then close the run at 0x112f.
      /// </summary>
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_00 = 0x1120, // 4384 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_01,          // 4385 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_02,          // 4386 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_03,          // 4387 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_04,          // 4388 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_05,          // 4389 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_06,          // 4390 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_07,          // 4391 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_08,          // 4392 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_09,          // 4393 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_10,          // 4394 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_TYPE_11,          // 4395 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED2C,            // 4396 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED2D,            // 4397 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED2E,            // 4398 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED2F,            // 4399 BYTE       1

      /// <summary>
      /// OUTPUT_FUNCTION_n = 0x1130 + n = OUTPUT_TYPE_n + 0x10. Unlike the input side, both output
      /// runs start on a 0x10 boundary, so the same low digit names the same index; for example,
      /// OUTPUT_TYPE_09 is 0x1129 and OUTPUT_FUNCTION_09 is 0x1139.
      /// </summary>
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_00 = 0x1130, // 4400 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_01,          // 4401 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_02,          // 4402 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_03,          // 4403 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_04,          // 4404 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_05,          // 4405 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_06,          // 4406 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_07,          // 4407 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_08,          // 4408 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_09,          // 4409 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_10,          // 4410 BYTE       1
      LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_11,          // 4411 BYTE       1

      /// <summary>
      /// CHRESERVED3C to 3F take 0x113c through 0x113f after OUTPUT_FUNCTION_11 at 0x113b. The
      /// explicit anchor again equals the continuation.
      /// </summary>
      LINK_MULTICOM5IOCFG_CHRESERVED3C = 0x113c, // 4412 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED3D,          // 4413 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED3E,          // 4414 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED3F,          // 4415 BYTE       1

      /// <summary>
      /// The twelve OUTPUT_DRIVETIME members are explicit WORD entries two apart:
      /// OUTPUT_DRIVETIME_n = 0x1140 + 2n, so OUTPUT_DRIVETIME_11 = 0x1156 = 4438. Its second
      /// number, 0x1157, has no member, and CHRESERVED58 starts at 0x1158.
      /// </summary>
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_00 = 0x1140, // 4416 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_01 = 0x1142, // 4418 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_02 = 0x1144, // 4420 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_03 = 0x1146, // 4422 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_04 = 0x1148, // 4424 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_05 = 0x114a, // 4426 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_06 = 0x114c, // 4428 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_07 = 0x114e, // 4430 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_08 = 0x1150, // 4432 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_09 = 0x1152, // 4434 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_10 = 0x1154, // 4436 WORD       1
      LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_11 = 0x1156, // 4438 WORD       1

      /// <summary>
      /// From 0x1158 to 0x11ef, every explicit anchor equals the implicit continuation: 0x1158 + 16
      /// = 0x1168, then 0x1178, 0x1180 and so on. All 152 numbers in that span have a name. Each
      /// anchor only guards against drift, so an inserted member would make two neighbours share a
      /// value.
      /// </summary>
      LINK_MULTICOM5IOCFG_CHRESERVED58 = 0x1158, // 4440 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED59,          // 4441 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED5A,          // 4442 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED5B,          // 4443 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED5C,          // 4444 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED5D,          // 4445 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED5E,          // 4446 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED5F,          // 4447 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED60,          // 4448 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED61,          // 4449 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED62,          // 4450 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED63,          // 4451 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED64,          // 4452 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED65,          // 4453 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED66,          // 4454 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED67,          // 4455 BYTE       1

      LINK_MULTICOM5IOCFG_CHRESERVED68 = 0x1168, // 4456 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED69,          // 4457 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED6A,          // 4458 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED6B,          // 4459 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED6C,          // 4460 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED6D,          // 4461 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED6E,          // 4462 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED6F,          // 4463 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED70,          // 4464 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED71,          // 4465 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED72,          // 4466 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED73,          // 4467 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED74,          // 4468 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED75,          // 4469 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED76,          // 4470 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED77,          // 4471 BYTE       1
             
      LINK_MULTICOM5IOCFG_CHRESERVED78 = 0x1178, // 4472 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED79,          // 4473 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED7A,          // 4474 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED7B,          // 4475 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED7C,          // 4476 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED7D,          // 4477 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED7E,          // 4478 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED7F,          // 4479 BYTE       1

      LINK_MULTICOM5IOCFG_CHRESERVED80 = 0x1180, // 4480 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED81,          // 4481 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED82,          // 4482 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED83,          // 4483 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED84,          // 4484 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED85,          // 4485 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED86,          // 4486 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED87,          // 4487 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED88,          // 4488 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED89,          // 4489 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED8A,          // 4490 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED8B,          // 4491 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED8C,          // 4492 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED8D,          // 4493 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED8E,          // 4494 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED8F,          // 4495 BYTE       1

      LINK_MULTICOM5IOCFG_CHRESERVED90 = 0x1190, // 4496 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED91,          // 4497 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED92,          // 4498 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED93,          // 4499 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED94,          // 4500 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED95,          // 4501 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED96,          // 4502 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED97,          // 4503 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED98,          // 4504 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED99,          // 4505 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED9A,          // 4506 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED9B,          // 4507 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED9C,          // 4508 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED9D,          // 4509 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED9E,          // 4510 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVED9F,          // 4511 BYTE       1
             
      /// <summary>
      /// The hex digits here are upper case (0x11A0) while earlier anchors use lower case (0x10a0).
      /// C# treats the two the same, so 0x11A0 and 0x11a0 are the same value.
      /// </summary>
      LINK_MULTICOM5IOCFG_CHRESERVEDA0 = 0x11A0, // 4512 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA1,          // 4513 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA2,          // 4514 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA3,          // 4515 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA4,          // 4516 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA5,          // 4517 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA6,          // 4518 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA7,          // 4519 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA8,          // 4520 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDA9,          // 4521 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDAA,          // 4522 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDAB,          // 4523 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDAC,          // 4524 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDAD,          // 4525 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDAE,          // 4526 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDAF,          // 4527 BYTE       1
            
      LINK_MULTICOM5IOCFG_CHRESERVEDB0 = 0x11B0, // 4528 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB1,          // 4529 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB2,          // 4530 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB3,          // 4531 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB4,          // 4532 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB5,          // 4533 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB6,          // 4534 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB7,          // 4535 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB8,          // 4536 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDB9,          // 4537 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDBA,          // 4538 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDBB,          // 4539 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDBC,          // 4540 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDBD,          // 4541 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDBE,          // 4542 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDBF,          // 4543 BYTE       1
             
      LINK_MULTICOM5IOCFG_CHRESERVEDC0 = 0x11C0, // 4544 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC1,          // 4545 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC2,          // 4546 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC3,          // 4547 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC4,          // 4548 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC5,          // 4549 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC6,          // 4550 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC7,          // 4551 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC8,          // 4552 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDC9,          // 4553 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDCA,          // 4554 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDCB,          // 4555 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDCC,          // 4556 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDCD,          // 4557 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDCE,          // 4558 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDCF,          // 4559 BYTE       1
            
      LINK_MULTICOM5IOCFG_CHRESERVEDD0 = 0x11D0, // 4560 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD1,          // 4561 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD2,          // 4562 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD3,          // 4563 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD4,          // 4564 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD5,          // 4565 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD6,          // 4566 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD7,          // 4567 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD8,          // 4568 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDD9,          // 4569 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDDA,          // 4570 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDDB,          // 4571 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDDC,          // 4572 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDDD,          // 4573 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDDE,          // 4574 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDDF,          // 4575 BYTE       1

      LINK_MULTICOM5IOCFG_CHRESERVEDE0 = 0x11E0, // 4576 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE1,          // 4577 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE2,          // 4578 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE3,          // 4579 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE4,          // 4580 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE5,          // 4581 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE6,          // 4582 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE7,          // 4583 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE8,          // 4584 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDE9,          // 4585 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDEA,          // 4586 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDEB,          // 4587 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDEC,          // 4588 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDED,          // 4589 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDEE,          // 4590 BYTE       1
      LINK_MULTICOM5IOCFG_CHRESERVEDEF,          // 4591 BYTE       1

      /// <summary>
      /// CHECKSUM of the MULTICOM5IOCFG group at 0x11F0 = 4592 is the base 0x1100 plus 0xf0, and
      /// closes the group.
      /// </summary>
      LINK_MULTICOM5IOCFG_CHECKSUM = 0x11F0,     // 4592 WORD       1

      //MULTICOM5KEYLOCKCFG
      LINK_MULTICOM5KEYLOCKCFG_DEVICEID = 0x1200, // 4608 STRING     4  
      /// <summary>
      /// This is the MULTICOM5KEYLOCKCFG group, with DEVICEID at 0x1200 and two numbers.
      /// MASTER_CODE at 0x1202 and USER_MASTER_CODE at 0x1208 each get six numbers for a STRING 5.
      /// USER_MASTER_CODE spans 0x1208 to 0x120d, and CHRESERVED0E and 0F take 0x120e and 0x120f.
      /// </summary>
      LINK_MULTICOM5KEYLOCKCFG_MASTER_CODE = 0x1202, // 4610 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_USER_MASTER_CODE = 0x1208, // 4616 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED0E = 0x120e, // 4622 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED0F,      // 4623 BYTE       1

      /// <summary>
      /// Each code slot spans eight numbers, with the CODE member at 0x1210 + 8n and its BITS
      /// member six later. For example, CODE07_CODE = 0x1210 + 56 = 0x1248 and CODE07_BITS = 0x124e
      /// = 4686. The seventh number of each slot, such as 0x1217, has no member. All twenty values
      /// are explicit, so their order in the source does not matter.
      /// </summary>
      LINK_MULTICOM5KEYLOCKCFG_CODE00_CODE = 0x1210, // 4624 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE00_BITS = 0x1216, // 4630 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE01_CODE = 0x1218, // 4632 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE01_BITS = 0x121e, // 4638 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE02_CODE = 0x1220, // 4640 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE02_BITS = 0x1226, // 4646 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE03_CODE = 0x1228, // 4648 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE03_BITS = 0x122e, // 4654 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE04_CODE = 0x1230, // 4656 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE04_BITS = 0x1236, // 4662 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE05_CODE = 0x1238, // 4664 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE05_BITS = 0x123e, // 4670 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE06_CODE = 0x1240, // 4672 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE06_BITS = 0x1246, // 4678 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE07_CODE = 0x1248, // 4680 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE07_BITS = 0x124e, // 4686 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE08_CODE = 0x1250, // 4688 STRING     5
      LINK_MULTICOM5KEYLOCKCFG_CODE08_BITS = 0x1256, // 4694 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CODE09_CODE = 0x1258, // 4696 STRING     5
      /// <summary>
      /// CODE09_BITS at 0x125e is the last code entry, and 0x125f has no member before
      /// CHRESERVED60.
      /// </summary>
      LINK_MULTICOM5KEYLOCKCFG_CODE09_BITS = 0x125e, // 4702 BYTE       1

      /// <summary>
      /// The span from 0x1260 to 0x12ef holds nine runs of sixteen implicit members, 144 in all.
      /// Each explicit anchor equals the running count, so every number from 0x1260 to 0x12ef
      /// carries a CHRESERVED name whose suffix is its low byte.
      /// </summary>
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED60 = 0x1260, // 4704 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED61,      // 4705 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED62,      // 4706 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED63,      // 4707 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED64,      // 4708 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED65,      // 4709 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED66,      // 4710 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED67,      // 4711 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED68,      // 4712 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED69,      // 4713 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6A,      // 4714 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6B,      // 4715 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6C,      // 4716 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6D,      // 4717 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6E,      // 4718 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6F,      // 4719 BYTE       1

      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED70 = 0x1270, // 4720 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED71,      // 4721 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED72,      // 4722 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED73,      // 4723 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED74,      // 4724 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED75,      // 4725 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED76,      // 4726 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED77,      // 4727 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED78,      // 4728 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED79,      // 4729 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7A,      // 4730 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7B,      // 4731 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7C,      // 4732 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7D,      // 4733 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7E,      // 4734 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7F,      // 4735 BYTE       1

      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED80 = 0x1280, // 4736 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED81,      // 4737 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED82,      // 4738 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED83,      // 4739 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED84,      // 4740 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED85,      // 4741 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED86,      // 4742 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED87,      // 4743 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED88,      // 4744 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED89,      // 4745 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8A,      // 4746 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8B,      // 4747 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8C,      // 4748 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8D,      // 4749 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8E,      // 4750 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8F,      // 4751 BYTE       1
 
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED90 = 0x1290, // 4752 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED91,      // 4753 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED92,      // 4754 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED93,      // 4755 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED94,      // 4756 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED95,      // 4757 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED96,      // 4758 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED97,      // 4759 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED98,      // 4760 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED99,      // 4761 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9A,      // 4762 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9B,      // 4763 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9C,      // 4764 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9D,      // 4765 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9E,      // 4766 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9F,      // 4767 BYTE       1
            
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA0 = 0x12A0, // 4768 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA1,      // 4769 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA2,      // 4770 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA3,      // 4771 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA4,      // 4772 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA5,      // 4773 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA6,      // 4774 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA7,      // 4775 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA8,      // 4776 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA9,      // 4777 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAA,      // 4778 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAB,      // 4779 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAC,      // 4780 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAD,      // 4781 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAE,      // 4782 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAF,      // 4783 BYTE       1
      
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB0 = 0x12B0, // 4784 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB1,      // 4785 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB2,      // 4786 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB3,      // 4787 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB4,      // 4788 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB5,      // 4789 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB6,      // 4790 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB7,      // 4791 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB8,      // 4792 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB9,      // 4793 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBA,      // 4794 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBB,      // 4795 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBC,      // 4796 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBD,      // 4797 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBE,      // 4798 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBF,      // 4799 BYTE       1
            
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC0 = 0x12C0, // 4800 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC1,      // 4801 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC2,      // 4802 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC3,      // 4803 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC4,      // 4804 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC5,      // 4805 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC6,      // 4806 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC7,      // 4807 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC8,      // 4808 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC9,      // 4809 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCA,      // 4810 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCB,      // 4811 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCC,      // 4812 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCD,      // 4813 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCE,      // 4814 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCF,      // 4815 BYTE       1
      
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD0 = 0x12D0, // 4816 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD1,      // 4817 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD2,      // 4818 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD3,      // 4819 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD4,      // 4820 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD5,      // 4821 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD6,      // 4822 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD7,      // 4823 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD8,      // 4824 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDD9,      // 4825 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDDA,      // 4826 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDDB,      // 4827 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDDC,      // 4828 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDDD,      // 4829 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDDE,      // 4830 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDDF,      // 4831 BYTE       1

      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE0 = 0x12E0, // 4832 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE1,      // 4833 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE2,      // 4834 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE3,      // 4835 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE4,      // 4836 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE5,      // 4837 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE6,      // 4838 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE7,      // 4839 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE8,      // 4840 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE9,      // 4841 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEA,      // 4842 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEB,      // 4843 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEC,      // 4844 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDED,      // 4845 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEE,      // 4846 BYTE       1
      LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEF,      // 4847 BYTE       1

      /// <summary>
      /// CHECKSUM of the MULTICOM5KEYLOCKCFG group sits at base plus 0xf0, 0x12F0 = 4848, the same
      /// position as in the other two groups that start with DEVICEID.
      /// </summary>
      LINK_MULTICOM5KEYLOCKCFG_CHECKSUM = 0x12F0, // 4848 WORD       1

      //MULTICOM5ACT
      LINK_MULTICOM5ACT_BASE = 0x1C00,            // 7168 STRING     32

      /// <summary>
      /// In the MULTICOM5ACT group, the five action members after BASE are implicit, one step each:
      /// CONFIGFACTORY 0x1C01, CLEARERRORS 0x1C02, TESTERROR 0x1C03, REBOOT 0x1C04 and SETDATETIME
      /// 0x1C05 = 7173. BASE is listed as STRING 32, yet CONFIGFACTORY follows it directly.
      /// </summary>
      LINK_MULTICOM5ACT_CONFIGFACTORY,            // 7169            BYTE       1
      LINK_MULTICOM5ACT_CLEARERRORS,              // 7170            BYTE       1
      LINK_MULTICOM5ACT_TESTERROR,                // 7171            BYTE       1
      LINK_MULTICOM5ACT_REBOOT,                   // 7172            BYTE       1
      LINK_MULTICOM5ACT_SETDATETIME,              // 7173            BYTE[7]    7

      /// <summary>
      /// GET_PHONE_NUMBER___00 is pinned at 0x1C10, and ___01 to ___03 follow at 0x1C11 to 0x1C13.
      /// Each is one step apart, whatever the 22-character string in the trailing comment.
      /// </summary>
      LINK_MULTICOM5ACT_GET_PHONE_NUMBER___00 = 0x1C10, // 7184        STRING              21+1             22
      LINK_MULTICOM5ACT_GET_PHONE_NUMBER___01,          // 7185        STRING              21+1             22
      LINK_MULTICOM5ACT_GET_PHONE_NUMBER___02,          // 7186        STRING              21+1             22
      LINK_MULTICOM5ACT_GET_PHONE_NUMBER___03,          // 7187        STRING              21+1             22

      /// <summary>
      /// SET_PHONE_NUMBER___n = 0x1C14 + n = GET_PHONE_NUMBER___n + 4, so the same phone index
      /// pairs a get value with a set value four higher. For example, SET_PHONE_NUMBER___02 =
      /// 0x1C16 = 7190. The explicit 0x1C14 also equals the continuation after
      /// GET_PHONE_NUMBER___03.
      /// </summary>
      LINK_MULTICOM5ACT_SET_PHONE_NUMBER___00 = 0x1C14, // 7188        STRING              21+1             22
      LINK_MULTICOM5ACT_SET_PHONE_NUMBER___01,          // 7189        STRING              21+1             22
      LINK_MULTICOM5ACT_SET_PHONE_NUMBER___02,          // 7190        STRING              21+1             22
      LINK_MULTICOM5ACT_SET_PHONE_NUMBER___03,          // 7191        STRING              21+1             22

      /// <summary>
      /// The master-code actions start at 0x1C20, leaving 0x1C18 through 0x1C1f without a member.
      /// SETMASTERCODE, SETUSERMASTERCODE and GETTEMPMASTERVALUE follow at 0x1C21 to 0x1C23, and
      /// none of the four has a type column.
      /// </summary>
      LINK_MULTICOM5ACT_CHECKMASTERCODE = 0x1C20, // 7200
      LINK_MULTICOM5ACT_SETMASTERCODE,            // 7201
      LINK_MULTICOM5ACT_SETUSERMASTERCODE,        // 7202
      LINK_MULTICOM5ACT_GETTEMPMASTERVALUE,       // 7203

      /// <summary>
      /// SETMACADDRESS at 0x1C30 = 7216 is the highest action value, and no member has 0x1C24 to
      /// 0x1C2f.
      /// </summary>
      LINK_MULTICOM5ACT_SETMACADDRESS = 0x1C30,      // 7216

      //MULTICOM5INFO
      LINK_MULTICOM5INFO_BASE = 0x1D00,              // 7424 STRING     32

      /// <summary>
      /// After INFO BASE at 0x1D00, TIME, IO, PHONE and KEYLOCK are implicit at 0x1D01 to 0x1D04.
      /// They are one step apart regardless of the byte counts listed beside them.
      /// </summary>
      LINK_MULTICOM5INFO_TIME,                    // 7425            BYTE[7]    7
      LINK_MULTICOM5INFO_IO,                      // 7426            BYTE[28]  28
      LINK_MULTICOM5INFO_PHONE,                   // 7427            BYTE[32]  32
      LINK_MULTICOM5INFO_KEYLOCK,                 // 7428            BYTE[112] 62

      /// <summary>
      /// INFO IPADDRESS is pinned at 0x1DF8 = 7672, and SUBNET, GATEWAY, DNSSERVER and NTPSERVER
      /// follow one step apart up to 0x1DFC. No fixed offset maps these to the MULTICOM5CFG network
      /// members, which sit four apart from 0x10c0: IPADDRESS differs by 0xd38 but SUBNET by 0xd35.
      /// </summary>
      LINK_MULTICOM5INFO_IPADDRESS = 0x1DF8,         // 7672            IP IN4
      LINK_MULTICOM5INFO_SUBNET,                  // 7673            IP IN4
      LINK_MULTICOM5INFO_GATEWAY,                 // 7674            IP IN4
      LINK_MULTICOM5INFO_DNSSERVER,               // 7675            IP IN4
      /// <summary>
      /// NTPSERVER at 0x1DFC = 7676 is the last member declared. A member appended after it without
      /// a value would get 0x1DFD.
      /// </summary>
      LINK_MULTICOM5INFO_NTPSERVER,               // 7676            IP IN4
    }
    #endregion Public Enums
  }
}
