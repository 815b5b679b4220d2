/*
 * Lists the device's numbered error codes and sets the upper limit of relay link settings
 * according to the firmware version. Both GetDataSetting overloads get the setting from the base
 * class first. For the relay links they recognise (a fixed set of link numbers, or any name
 * containing RELAYLINK0), they set its Max to 3, or to 4 when SoftwareVersion is at least v5.0j.
 * Other links and null results come back from the base unchanged.
 */
using System;
using System.Management;
using System.Xml.Serialization;
using TelriTor.Tools.Types;
using TelriTor.Tools;
using TelriTor.Data;
using TelriTor.Devices;
using TelriTor.Devices.Functions;

namespace TelriTor.Devices
{
    public partial class MusicControl4 : GarrevexNetworkDevice, ILicenseCodesDevice, INetworkDevice
    {

        #region Enums

        /// <summary>
        /// Each name has an explicit number from 0 to 96, grouped in tens by subsystem, with
        /// RESERVED entries filling the unused numbers so the sequence has no gaps. Casting a
        /// number above 96 to this type still succeeds but gives a value with no name.
        /// </summary>
        public enum DeviceErrors
        {
            /// <summary>
            /// Because ERR_NONE is zero, a default-initialised DeviceErrors reads as no error.
            /// </summary>
            ERR_NONE = 0,
            ERR_EEPROM_READWRITE = 1,
            ERR_EEPROM_BASE = 2,
            ERR_EEPROM_ADDRESS = 3,
            ERR_CONFIG_FIRSTBOOT = 4,
            ERR_CONFIG_BASE = 5,
            ERR_CONFIG_SETTINGS = 6,
            ERR_CONFIG_CHECKSUM = 7,
            ERR_RESERVED08 = 8,
            ERR_RESERVED09 = 9,
            ERR_RTC_COMM = 10,
            ERR_RESERVED11 = 11,
            ERR_UART7_RXDATA = 12,
            ERR_UART7_RXFIFO = 13,
            ERR_UART7_TXFIFO = 14,
            ERR_UART7_FRAMEBUFF = 15,
            ERR_UART7_FRAMELEN = 16,
            ERR_UART7_FRAMEBCC = 17,
            ERR_RESERVED18 = 18,
            ERR_RESERVED19 = 19,
            ERR_CAN2_TXFIFO = 20,
            ERR_CAN2_BUSERROR = 21,
            ERR_CAN2_MSGLOST = 22,
            ERR_CAN2_DOUBLE = 23,
            ERR_RESERVED24 = 24,
            ERR_RESERVED25 = 25,
            ERR_RESERVED26 = 26,
            ERR_RESERVED27 = 27,
            ERR_RESERVED28 = 28,
            ERR_RESERVED29 = 29,
            ERR_RESERVED30 = 30,
            ERR_RESERVED31 = 31,
            ERR_RESERVED32 = 32,
            ERR_RESERVED33 = 33,
            ERR_RESERVED34 = 34,
            ERR_VS1011_INIT = 35,
            ERR_RESERVED36 = 36,
            ERR_RESERVED37 = 37,
            ERR_RESERVED38 = 38,
            ERR_RESERVED39 = 39,
            ERR_W5500_IPCONFLICT = 40,
            ERR_W5500_CMDBUFFER = 41,
            ERR_W5500_MAC = 42,
            ERR_DHCP_NOMAC = 43,
            ERR_NTP = 44,
            ERR_RESERVED45 = 45,
            ERR_RESERVED46 = 46,
            ERR_RESERVED47 = 47,
            ERR_RESERVED48 = 48,
            ERR_RESERVED49 = 49,
            ERR_TCP_TXBUFFERFULL0 = 50,
            ERR_TCP_TXBUFFERFULL1 = 51,
            ERR_TCP_TXBUFFERFULL2 = 52,
            ERR_TCP_TXBUFFERFULL3 = 53,
            ERR_TCP_RXBUFFERFULL0 = 54,
            ERR_TCP_RXBUFFERFULL1 = 55,
            ERR_TCP_RXBUFFERFULL2 = 56,
            ERR_TCP_RXBUFFERFULL3 = 57,
            ERR_RESERVED58 = 58,
            ERR_RESERVED59 = 59,
            ERR_RESERVED60 = 60,
            ERR_RESERVED61 = 61,
            ERR_RESERVED62 = 62,
            ERR_RESERVED63 = 63,
            ERR_RESERVED64 = 64,
            ERR_RESERVED65 = 65,
            ERR_RESERVED66 = 66,
            ERR_RESERVED67 = 67,
            ERR_RESERVED68 = 68,
            ERR_RESERVED69 = 69,
            ERR_MICROSD_INIT = 70,
            ERR_MICROSD_BUSY = 71,
            ERR_MICROSD_CMD_ERROR = 72,
            ERR_MICROSD_NO_STARTTOKEN = 73,
            ERR_MICROSD_CRC_ERROR = 74,
            ERR_MICROSD_WRITE_ERROR = 75,
            ERR_MICROSD_NO_DATA = 76,
            ERR_MICROSD_UNKNOWN_ERROR = 77,
            ERR_RESERVED78 = 78,
            ERR_RESERVED79 = 79,
            ERR_RESERVED80 = 80,
            ERR_RESERVED81 = 81,
            ERR_RESERVED82 = 82,
            ERR_RESERVED83 = 83,
            ERR_RESERVED84 = 84,
            ERR_RESERVED85 = 85,
            ERR_RESERVED86 = 86,
            ERR_RESERVED87 = 87,
            ERR_RESERVED88 = 88,
            ERR_RESERVED89 = 89,
            ERR_TIMER_HANDLER = 90,
            ERR_RESERVED91 = 91,
            ERR_RESERVED92 = 92,
            ERR_RESERVED93 = 93,
            ERR_RESERVED94 = 94,
            ERR_RESERVED95 = 95,
            ERR_TESTERROR = 96,
        }	

        #endregion Enums

        #region Overrides

        /// <summary>
        /// Looks up a setting by numeric link. The switch only decides whether the relay limit is
        /// applied, because both paths get the setting itself from the base.
        /// </summary>
        public override DataSetting GetDataSetting(int linkNr)
        {
            switch (linkNr)
            {
                // relay contact 0
                case 4198:
                case 4199:
                case 4214:
                case 4215:
                case 4230:
                case 4231:
                case 4246:
                case 4247:
                case 4401:
                case 4402:
                case 4465:
                case 4466:
                case 4529:
                case 4530:
                case 4193:
                case 4209:
                case 4225:
                case 4241:
                case 4593:
                case 4594:
                case 4657:
                case 4658:
                case 4721:
                case 4722:
                case 4785:
                case 4786:
                case 4849:
                case 4850:
                case 4913:
                case 4914:
                case 4977:
                case 4978:
                case 5041:
                case 5042:
                case 5105:
                case 5106:
                case 5169:
                case 5170:
                case 5233:
                case 5234:
                case 5297:
                case 5298:
                case 5361:
                case 5362:
                case 5425:
                case 5426:
                case 5489:
                case 5490:
                case 5553:
                case 5554:
                case 5617:
                case 5618:
                case 5681:
                case 5682:
                case 5745:
                case 5746:
                case 5809:
                case 5810:
                case 5873:
                case 5874:

                    // A null from the base is returned as is, and the two null checks below keep
                    // the Max changes from throwing.
                    DataSetting oDataSetting = base.GetDataSetting(linkNr);
                    if (oDataSetting != null)
                        oDataSetting.Max = 3;
                    // new relay mode
                    if ((oDataSetting != null) && (SoftwareVersion >= new SoftwareVersion("v5.0j")))
                    {
                        // For example, with firmware v5.0j or newer the Max of 3 set just above is
                        // overwritten, so the link allows values up to 4, while older firmware
                        // stays at 3. The comparison relies on the >= operator of the
                        // SoftwareVersion type.
                        oDataSetting.Max = 4;
                    }
                    return oDataSetting;
            }
            // Any link number not listed above reaches here and gets the base setting with its Max
            // untouched.
            return base.GetDataSetting(linkNr);
        }

        /// <summary>
        /// Matches by substring rather than equality, so any name that contains RELAYLINK0 anywhere
        /// gets the relay limit, and a longer name such as RELAYLINK05 also matches. The match is
        /// case-sensitive, and a null linkName throws before the base is consulted.
        /// </summary>
        public override DataSetting GetDataSetting(string linkName)
        {
            if (linkName.Contains("RELAYLINK0"))
            {
                DataSetting oDataSetting = base.GetDataSetting(linkName);
                if (oDataSetting != null)
                    oDataSetting.Max = 3;
                // new relay mode
                if ((oDataSetting != null) && (SoftwareVersion >= new SoftwareVersion("v5.0j")))
                {
                    // Uses the same version rule as the numeric overload, so both lookups give the
                    // same Max for the same firmware.
                    oDataSetting.Max = 4;
                }
                return oDataSetting;
            }
            // Names without RELAYLINK0 get the base setting with its Max untouched.
            return base.GetDataSetting(linkName);
        }

        #endregion Overrides

    }
}
