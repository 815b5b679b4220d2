using System;
using System.Collections.Generic;
using TelriTor.Communication;
using TelriTor.Data;
namespace TelriTor.Devices
{
    public partial class Sni : GarrevexDevice, Functions.ILicenseCodesDevice, Functions.INetworkDevice, Functions.IDeviceContainer
    {
        /// <summary>
        /// Builds the register map once per instance and caches it in dataSettingsTables. The base
        /// implementation runs afterwards in every case, so later calls reuse the cached table
        /// instead of rebuilding it.
        /// </summary>
        protected override void loadDataSettings()
        {
            // The null check makes this load run only once. If dataSettingsTables already holds
            // tables, nothing is added here and only the base call below runs, which prevents the
            // same addresses from being registered twice.
            if (dataSettingsTables == null)
            {
                // The outer list can hold several tables. This method adds exactly one table, so
                // anything looking up a setting by address or name only finds the entries listed
                // below.
                dataSettingsTables = new List<DataSettingTable>();

                DataSettingTable dataSettingTable = new DataSettingTable();

                dataSettingTable = new DataSettingTable();

                // This table is tagged with software version 3.3 revision 'a'. The addresses and
                // ranges below belong to that version, so a device with a different register
                // layout would need its own table rather than edits to this one.
                dataSettingTable.SoftwareVersion = new TelriTor.Tools.Types.SoftwareVersion(3.3, 'a');
                // Each entry gives an address, a link name, a display type, a value type, a
                // minimum and a maximum. Entries are listed in ascending address order, and each
                // address equals the previous address plus the width of the previous value type.
                // For example, VTYPE_UI takes 2 bytes, so the Device ID at 28672 is followed by
                // the next entry at 28674. Keep this spacing when inserting entries.
                dataSettingTable.DataSettings = new List<DataSetting>();

                // This is the start of the persistent configuration block at 28672 (0x7000). Every
                // other configuration address is an offset from here; the checksum, for instance,
                // sits at 28672 + 240.
                dataSettingTable.DataSettings.Add(new DataSetting(28672, "LINK_SNICONTROLCFG_DEVICEID", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: Device ID                            Range: 0..0xFFFF DEFAULT: 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(28674, "LINK_SNICONTROLCFG_DEVICENR", "DTYPE_VALUE", "VTYPE_UI", 0, 1000)); /*  1: Monitor device nr                        Range:  0..1000 DEFAULT: 0 */
                // The device name is split across two 6-byte arrays. The first covers 28676..28681
                // and the second covers 28682..28687, so together they hold 12 bytes and the debug
                // level starts at 28688.
                dataSettingTable.DataSettings.Add(new DataSetting(28676, "LINK_SNICONTROLCFG_NAME___00", "DTYPE_NAME", "VTYPE_ARRAY06", 0, ushort.MaxValue)); /*  2: Name device */
                // The second half of the name must stay directly after the first (28676 + 6 =
                // 28682). Otherwise a name read back as one string would lose its tail.
                dataSettingTable.DataSettings.Add(new DataSetting(28682, "LINK_SNICONTROLCFG_NAME___01", "DTYPE_NAME", "VTYPE_ARRAY06", 0, ushort.MaxValue)); /*  2: Name device, continued */
                dataSettingTable.DataSettings.Add(new DataSetting(28688, "LINK_SNICONTROLCFG_DEBUGLEVEL", "DTYPE_DEBUGLEVEL", "VTYPE_UCHAR", 0, 255)); /*  3: debug level                              Range:  0.. 255 DEFAULT: 0 */
                // The serial number is a 3-byte array covering 28689..28691. The reserved byte at
                // 28692 follows it directly.
                dataSettingTable.DataSettings.Add(new DataSetting(28689, "LINK_SNICONTROLCFG_SERIALNR", "DTYPE_SERIALNR", "VTYPE_ARRAY03", 0, ushort.MaxValue)); /*  4: Serial Number */
                // Reserved slots keep their entries so that the following addresses stay
                // contiguous. Removing one would not shift the device layout; it would only leave
                // a gap in the map.
                dataSettingTable.DataSettings.Add(new DataSetting(28692, "LINK_SNICONTROLCFG_CHRESERVED14", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  5: Reserved */
                // The firmware version is stored as two separate bytes, 28693 and 28694, each
                // limited to 0..255. A combined value is built from the pair rather than from
                // either byte alone.
                dataSettingTable.DataSettings.Add(new DataSetting(28693, "LINK_SNICONTROLCFG_FIRMWAREVERSION0", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  6: FirmWare Version                         Range: 0..0xFFFF */
                dataSettingTable.DataSettings.Add(new DataSetting(28694, "LINK_SNICONTROLCFG_FIRMWAREVERSION1", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  7: */
                dataSettingTable.DataSettings.Add(new DataSetting(28695, "LINK_SNICONTROLCFG_DEBUGFACTORY", "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1)); /*  8: Write factory TestData */
                dataSettingTable.DataSettings.Add(new DataSetting(28696, "LINK_SNICONTROLCFG_INPUT01TYPE", "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1)); /*  9: Type input 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(28697, "LINK_SNICONTROLCFG_INPUT02TYPE", "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1)); /*  9: Type input 2 */
                dataSettingTable.DataSettings.Add(new DataSetting(28698, "LINK_SNICONTROLCFG_PLCASCIIENABLEDLAN", "DTYPE_BOOL_YESNO", "VTYPE_UCHAR", 0, 1)); /*  10: PCL protocol LAN enabled */
                dataSettingTable.DataSettings.Add(new DataSetting(28699, "LINK_SNICONTROLCFG_PLCASCIIENABLEDUART1", "DTYPE_BOOL_YESNO", "VTYPE_UCHAR", 0, 255)); /*  11: PCL protocol UART1 enabled */
                dataSettingTable.DataSettings.Add(new DataSetting(28700, "LINK_SNICONTROLCFG_CHRESERVED1C", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 1)); /*  12: Reserved */
                dataSettingTable.DataSettings.Add(new DataSetting(28701, "LINK_SNICONTROLCFG_LANTOCAN", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  13: LAN data also to CAN data */
                dataSettingTable.DataSettings.Add(new DataSetting(28702, "LINK_SNICONTROLCFG_UART1TOCAN", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  14: UART1 data also to CAN data */
                dataSettingTable.DataSettings.Add(new DataSetting(28703, "LINK_SNICONTROLCFG_UART1TOLAN", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  15: UART1 data also to LAN data */
                // The stored value is a baud-rate index limited to 0..7, not a baud rate itself.
                dataSettingTable.DataSettings.Add(new DataSetting(28704, "LINK_SNICONTROLCFG_UART1BAUDRATE", "DTYPE_UARTBAUDRATE", "VTYPE_UCHAR", 0, 7)); /*  16: UART1  baudrate                      Range: 1..7    DEFAULT: 7 */
                dataSettingTable.DataSettings.Add(new DataSetting(28705, "LINK_SNICONTROLCFG_CANDISABLESETSOURCE", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 255)); /*  17: Disable Set CAN Address Claim Source */
                // The value is in minutes, limited to 0..240, which is four hours at most.
                dataSettingTable.DataSettings.Add(new DataSetting(28706, "LINK_SNICONTROLCFG_TIMEAUTORESETXPORT", "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR", 0, 240)); /*  18: TimeAutoResetXport                      Range: 0..240 (Min) */
                dataSettingTable.DataSettings.Add(new DataSetting(28707, "LINK_SNICONTROLCFG_UART1SETTINGS", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 11)); /*  19: UART1 Settings                          Range: 0..11 DEFAULT: 11 */
                dataSettingTable.DataSettings.Add(new DataSetting(28708, "LINK_SNICONTROLCFG_SMARTFILTERENABLED", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  20: Smart Filter Enabled */
                dataSettingTable.DataSettings.Add(new DataSetting(28709, "LINK_SNICONTROLCFG_SMARTFILTERSCANTIME", "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 100)); /*  21: Smart Filter Scantime                   Range: 0..100 */
                dataSettingTable.DataSettings.Add(new DataSetting(28710, "LINK_SNICONTROLCFG_SMARTFILTERDEVICETIMEOUT", "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 250)); /*  22: Smart Filter Device Timeout             Range: 0..250 */
                dataSettingTable.DataSettings.Add(new DataSetting(28711, "LINK_SNICONTROLCFG_CHRESERVED27", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  23: Reserved */
                dataSettingTable.DataSettings.Add(new DataSetting(28712, "LINK_SNICONTROLCFG_CHANNELTYPE1", "DTYPE_CHANNELTYPE", "VTYPE_UCHAR", 0, 3)); /*  24: Channel type 1                          Range: 0..3 DEFAULT: 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(28713, "LINK_SNICONTROLCFG_CHANNELTYPE2", "DTYPE_CHANNELTYPE", "VTYPE_UCHAR", 0, 3)); /*  25: Channel type 2                          Range: 0..3 DEFAULT: 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(28714, "LINK_SNICONTROLCFG_CHANNELTYPE3", "DTYPE_CHANNELTYPE", "VTYPE_UCHAR", 0, 3)); /*  26: Channel type 3                          Range: 0..3 DEFAULT: 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(28715, "LINK_SNICONTROLCFG_CHANNELTYPE4", "DTYPE_CHANNELTYPE", "VTYPE_UCHAR", 0, 3)); /*  27: Channel type 4                          Range: 0..3 DEFAULT: 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(28716, "LINK_SNICONTROLCFG_CHRESERVED2C", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /* Reserved   */
                dataSettingTable.DataSettings.Add(new DataSetting(28717, "LINK_SNICONTROLCFG_CHRESERVED2D", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /* Reserved   */
                dataSettingTable.DataSettings.Add(new DataSetting(28718, "LINK_SNICONTROLCFG_CHRESERVED2E", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /* Reserved   */
                dataSettingTable.DataSettings.Add(new DataSetting(28719, "LINK_SNICONTROLCFG_BOOLUSEDAYLIGHTSAVING", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  31: Use Daylight Savings Time               Range: 0..1 DEFAULT: 0 */

                // There are eight CAN routing blocks, 0 to 7. Each is 8 bytes long: destination ID
                // (2), mode (1), mask (1), use-config (1), reserved (1) and source ID (2). Block n
                // therefore starts at 28720 + 8·n; block 7 starts at 28776 and the bus speed
                // follows at 28784.
                dataSettingTable.DataSettings.Add(new DataSetting(28720, "LINK_SNICONTROLCFG_CANSETTINGS0_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28722, "LINK_SNICONTROLCFG_CANSETTINGS0_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28723, "LINK_SNICONTROLCFG_CANSETTINGS0_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28724, "LINK_SNICONTROLCFG_CANSETTINGS0_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28725, "LINK_SNICONTROLCFG_CANSETTINGS0_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                // The source ID packs several fields into one 16-bit value, which is why it is
                // shown in hex. Bits 0–9 hold the monitor device number, bits 11–13 the CAN
                // interface and bits 14–15 the device type. Worked example: device 5 on interface
                // 1 with type 2 gives 5 + (1<<11) + (2<<14) = 34821, which is 0x8805.
                dataSettingTable.DataSettings.Add(new DataSetting(28726, "LINK_SNICONTROLCFG_CANSETTINGS0_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28728, "LINK_SNICONTROLCFG_CANSETTINGS1_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28730, "LINK_SNICONTROLCFG_CANSETTINGS1_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28731, "LINK_SNICONTROLCFG_CANSETTINGS1_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28732, "LINK_SNICONTROLCFG_CANSETTINGS1_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28733, "LINK_SNICONTROLCFG_CANSETTINGS1_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28734, "LINK_SNICONTROLCFG_CANSETTINGS1_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28736, "LINK_SNICONTROLCFG_CANSETTINGS2_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28738, "LINK_SNICONTROLCFG_CANSETTINGS2_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28739, "LINK_SNICONTROLCFG_CANSETTINGS2_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28740, "LINK_SNICONTROLCFG_CANSETTINGS2_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28741, "LINK_SNICONTROLCFG_CANSETTINGS2_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28742, "LINK_SNICONTROLCFG_CANSETTINGS2_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28744, "LINK_SNICONTROLCFG_CANSETTINGS3_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28746, "LINK_SNICONTROLCFG_CANSETTINGS3_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28747, "LINK_SNICONTROLCFG_CANSETTINGS3_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28748, "LINK_SNICONTROLCFG_CANSETTINGS3_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28749, "LINK_SNICONTROLCFG_CANSETTINGS3_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28750, "LINK_SNICONTROLCFG_CANSETTINGS3_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28752, "LINK_SNICONTROLCFG_CANSETTINGS4_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28754, "LINK_SNICONTROLCFG_CANSETTINGS4_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28755, "LINK_SNICONTROLCFG_CANSETTINGS4_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28756, "LINK_SNICONTROLCFG_CANSETTINGS4_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28757, "LINK_SNICONTROLCFG_CANSETTINGS4_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28758, "LINK_SNICONTROLCFG_CANSETTINGS4_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28760, "LINK_SNICONTROLCFG_CANSETTINGS5_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28762, "LINK_SNICONTROLCFG_CANSETTINGS5_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28763, "LINK_SNICONTROLCFG_CANSETTINGS5_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28764, "LINK_SNICONTROLCFG_CANSETTINGS5_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28765, "LINK_SNICONTROLCFG_CANSETTINGS5_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28766, "LINK_SNICONTROLCFG_CANSETTINGS5_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28768, "LINK_SNICONTROLCFG_CANSETTINGS6_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28770, "LINK_SNICONTROLCFG_CANSETTINGS6_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28771, "LINK_SNICONTROLCFG_CANSETTINGS6_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28772, "LINK_SNICONTROLCFG_CANSETTINGS6_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28773, "LINK_SNICONTROLCFG_CANSETTINGS6_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28774, "LINK_SNICONTROLCFG_CANSETTINGS6_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */
                dataSettingTable.DataSettings.Add(new DataSetting(28776, "LINK_SNICONTROLCFG_CANSETTINGS7_CANIDDESTINATION", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  0: CAN ID Destination (monitor CU id) */
                dataSettingTable.DataSettings.Add(new DataSetting(28778, "LINK_SNICONTROLCFG_CANSETTINGS7_MODE", "DTYPE_CANMODE", "VTYPE_UCHAR", 0, 2)); /*  1: Mode: 0: disable, 1: Transmit (Send to CU), 2: receive (Monitor from CU) */
                dataSettingTable.DataSettings.Add(new DataSetting(28779, "LINK_SNICONTROLCFG_CANSETTINGS7_AMASK", "DTYPE_CANMASK", "VTYPE_UCHAR", 0, 3)); /*  2: AMask:3= monitor all */
                dataSettingTable.DataSettings.Add(new DataSetting(28780, "LINK_SNICONTROLCFG_CANSETTINGS7_USECONFIG", "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1)); /*  3: Use config: 0:Access claim (default), 1: Use static config above */
                dataSettingTable.DataSettings.Add(new DataSetting(28781, "LINK_SNICONTROLCFG_CANSETTINGS7_RESERVED", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4 reserved  */
                dataSettingTable.DataSettings.Add(new DataSetting(28782, "LINK_SNICONTROLCFG_CANSETTINGS7_CANIDSOURCE", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  5: CAN ID Source    b0..b9 =  Monitor device nr   b10  =  reserved   b11..b13   =  CAN Interface (see CanSettings0/CAN1/CAN2/CAN3)   b14..b15   =  source device type (0=reserved, 1=CU, 2=SNI, 3=OTHER) */

                // The bus speed is an index from 0 to 4, and the default of 1 stands for 250 kbps.
                // According to the existing note, it only takes effect on two of the interfaces.
                dataSettingTable.DataSettings.Add(new DataSetting(28784, "LINK_SNICONTROLCFG_CANBUSSPEED", "DTYPE_CANSPDLONG", "VTYPE_UI", 0, 4)); /*  48: CAN Bus Speed (only active for CAN3 and CAN4) (DEFAULT: 1 (=250kbps))   Range: 0..4 */
                // The two destination masks and two source masks are 16-bit values at consecutive
                // even addresses from 28786 to 28792.
                dataSettingTable.DataSettings.Add(new DataSetting(28786, "LINK_SNICONTROLCFG_CANDESTINATIONAMASK0", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  49: CAN Aprofile  ID Destination ARRAY  CAN 4 ID Mask Filter 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(28788, "LINK_SNICONTROLCFG_CANDESTINATIONAMASK1", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  50: CAN Aprofile  ID Destination ARRAY  CAN 4 ID Mask Filter 2 */
                dataSettingTable.DataSettings.Add(new DataSetting(28790, "LINK_SNICONTROLCFG_CANSOURCEAMASK0", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  51: CAN Aprofile  ID Source ARRAY   CAN 4 filter mask so-6 */
                dataSettingTable.DataSettings.Add(new DataSetting(28792, "LINK_SNICONTROLCFG_CANSOURCEAMASK1", "DTYPE_HEXVALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  52: CAN Aprofile  ID Source ARRAY   CAN 4 filter mask so7;do-21 */
                // The UDP port uses the full 16-bit range, 0..65535.
                dataSettingTable.DataSettings.Add(new DataSetting(28794, "LINK_SNICONTROLCFG_UDPPORT", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  53: UDP Port number   Range: 0..0xFFFF */

                // Channel 1 IP is a 4-byte array covering 28796..28799, so the licence codes start
                // at 28800. Channels 2 to 4 are placed further down, at 28820, 28824 and 28828.
                dataSettingTable.DataSettings.Add(new DataSetting(28796, "LINK_SNICONTROLCFG_CHANNELIP1", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /*  54: Channel 1 IP-address */

                // There are eight licence code words, each 16 bits, at 28800 + 2·n for n = 0..7.
                // That covers 16 bytes, ending at 28815.
                dataSettingTable.DataSettings.Add(new DataSetting(28800, "LINK_SNICONTROLCFG_LICENCECODE0", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  58: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28802, "LINK_SNICONTROLCFG_LICENCECODE1", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  59: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28804, "LINK_SNICONTROLCFG_LICENCECODE2", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  60: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28806, "LINK_SNICONTROLCFG_LICENCECODE3", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  61: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28808, "LINK_SNICONTROLCFG_LICENCECODE4", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  62: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28810, "LINK_SNICONTROLCFG_LICENCECODE5", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  63: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28812, "LINK_SNICONTROLCFG_LICENCECODE6", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  64: Licence Code UI */
                dataSettingTable.DataSettings.Add(new DataSetting(28814, "LINK_SNICONTROLCFG_LICENCECODE7", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  65: Licence Code UI */
                // The upper limit of 1023 matches the 10-bit device number field (bits 0–9) of the
                // CAN source ID. This is not the same limit as the 0..1000 range used for the
                // device number at 28674.
                dataSettingTable.DataSettings.Add(new DataSetting(28816, "LINK_SNICONTROLCFG_MONITORDEVICENR", "DTYPE_VALUE", "VTYPE_UI", 0, 1023)); /*  66: Monitor Device nr (Monitor device of Smart Filter device) */
                // The interval is in minutes, and 0 selects the default mode rather than a zero
                // interval.
                dataSettingTable.DataSettings.Add(new DataSetting(28818, "LINK_SNICONTROLCFG_TIMESERVERINTERVAL", "DTYPE_TIMEMIN_5D0", "VTYPE_UI", 0, ushort.MaxValue)); /*  67: Time Server Interval (min.) (0=use default mode) */

                dataSettingTable.DataSettings.Add(new DataSetting(28820, "LINK_SNICONTROLCFG_CHANNELIP2", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /*  68: Channel 2 IP-address */
                dataSettingTable.DataSettings.Add(new DataSetting(28824, "LINK_SNICONTROLCFG_CHANNELIP3", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /*  69: Channel 3 IP-address */
                dataSettingTable.DataSettings.Add(new DataSetting(28828, "LINK_SNICONTROLCFG_CHANNELIP4", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /*  70: Channel 4 IP-address */

                dataSettingTable.DataSettings.Add(new DataSetting(28832, "LINK_SNICONTROLCFG_TRACKSOURCE", "DTYPE_DEVICENR", "VTYPE_UI", 0, 1000)); /*  71: Track device nr source */
                dataSettingTable.DataSettings.Add(new DataSetting(28834, "LINK_SNICONTROLCFG_TRACKDESTINATION", "DTYPE_DEVICENR", "VTYPE_UI", 0, 1000)); /*  72: Track device nr destination */
                // The track link is stored as a 16-bit word. The existing note describes bit
                // positions, with a reserved bit alongside the link bits.
                dataSettingTable.DataSettings.Add(new DataSetting(28836, "LINK_SNICONTROLCFG_TRACKLINK", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  73: Track link (NEW RANGE:  B0 (MSB) B1– B7 = Tracklink B8 (LSB)  = reserved) */
                dataSettingTable.DataSettings.Add(new DataSetting(28838, "LINK_SNICONTROLCFG_UIRESERVEDA6", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  74: UI Reserved ( ) */
                // This is the only signed entry in the map, so it needs the VTYPE_SI handling. Its
                // range is -140..160.
                dataSettingTable.DataSettings.Add(new DataSetting(28840, "LINK_SNICONTROLCFG_TIMEZONE", "DTYPE_TIMEZONE", "VTYPE_SI", -140, 160)); /*  75: Time Zone ((GMT) -12 uur tot (GMT) +14 uur ) */
                // The UDP interval is in milliseconds and has a minimum of 10 rather than 0.
                // Values below 10 fall outside the permitted range.
                dataSettingTable.DataSettings.Add(new DataSetting(28842, "LINK_SNICONTROLCFG_UDPINTERVAL", "DTYPE_TIMEMS_5D0", "VTYPE_UI", 10, 1000)); /*  76: UDP Interval   (ALIAS:TimeCuFrameStart) */
                dataSettingTable.DataSettings.Add(new DataSetting(28844, "LINK_SNICONTROLCFG_UIRESERVEDAC", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  77: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28846, "LINK_SNICONTROLCFG_UIRESERVEDAE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  78: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28848, "LINK_SNICONTROLCFG_UIRESERVEDB0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  79: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28850, "LINK_SNICONTROLCFG_UIRESERVEDB2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  80: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28852, "LINK_SNICONTROLCFG_UIRESERVEDB4", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  81: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28854, "LINK_SNICONTROLCFG_UIRESERVEDB6", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  82: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28856, "LINK_SNICONTROLCFG_UIRESERVEDB8", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  83: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28858, "LINK_SNICONTROLCFG_UIRESERVEDBA", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  84: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28860, "LINK_SNICONTROLCFG_UIRESERVEDBC", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  85: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28862, "LINK_SNICONTROLCFG_UIRESERVEDBE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  86: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28864, "LINK_SNICONTROLCFG_UIRESERVEDC0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  87: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28866, "LINK_SNICONTROLCFG_UIRESERVEDC2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  88: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28868, "LINK_SNICONTROLCFG_UIRESERVEDC4", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  89: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28870, "LINK_SNICONTROLCFG_UIRESERVEDC6", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  90: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28872, "LINK_SNICONTROLCFG_UIRESERVEDC8", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  91: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28874, "LINK_SNICONTROLCFG_UIRESERVEDCA", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  92: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28876, "LINK_SNICONTROLCFG_UIRESERVEDCC", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  93: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28878, "LINK_SNICONTROLCFG_UIRESERVEDCE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  94: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28880, "LINK_SNICONTROLCFG_UIRESERVEDD0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  95: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28882, "LINK_SNICONTROLCFG_UIRESERVEDD2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  96: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28884, "LINK_SNICONTROLCFG_UIRESERVEDD4", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  97: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28886, "LINK_SNICONTROLCFG_UIRESERVEDD6", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  98: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28888, "LINK_SNICONTROLCFG_UIRESERVEDD8", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  99: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28890, "LINK_SNICONTROLCFG_UIRESERVEDDA", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  100: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28892, "LINK_SNICONTROLCFG_UIRESERVEDDC", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  101: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28894, "LINK_SNICONTROLCFG_UIRESERVEDDE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  102: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28896, "LINK_SNICONTROLCFG_UIRESERVEDE0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  103: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28898, "LINK_SNICONTROLCFG_UIRESERVEDE2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  104: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28900, "LINK_SNICONTROLCFG_UIRESERVEDE4", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  105: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28902, "LINK_SNICONTROLCFG_UIRESERVEDE6", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  106: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28904, "LINK_SNICONTROLCFG_UIRESERVEDE8", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  107: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28906, "LINK_SNICONTROLCFG_UIRESERVEDEA", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  108: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28908, "LINK_SNICONTROLCFG_UIRESERVEDEC", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  109: UI Reserved ( ) */
                dataSettingTable.DataSettings.Add(new DataSetting(28910, "LINK_SNICONTROLCFG_UIRESERVEDEE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  110: UI Reserved ( ) */

                // The checksum is the last word of the configuration block, at offset 240 from
                // 28672. The reserved words just before it keep the spacing intact so that the
                // checksum stays at this address.
                dataSettingTable.DataSettings.Add(new DataSetting(28912, "LINK_SNICONTROLCFG_CHECKSUM", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  111: CheckSum */
               
             
                // This is the start of the runtime (RAM) block at 30720 (0x7800). These entries
                // report live state rather than stored settings.
                dataSettingTable.DataSettings.Add(new DataSetting(30720, "LINK_SNICONTROLRAM_BASE", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  0: BASE */
                dataSettingTable.DataSettings.Add(new DataSetting(30721, "LINK_SNICONTROLRAM_INPUT", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  1: INPUT */
                dataSettingTable.DataSettings.Add(new DataSetting(30722, "LINK_SNICONTROLRAM_STATUS", "DTYPE_VALUE", "VTYPE_UI", 0, ushort.MaxValue)); /*  2: STATUS */
                // The current IP number is a 4-byte array covering 30724..30727. The next entry
                // starts at 30728.
                dataSettingTable.DataSettings.Add(new DataSetting(30724, "LINK_SNICONTROLRAM_IPNUMBER", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /*  3: IPNumber */
                dataSettingTable.DataSettings.Add(new DataSetting(30728, "LINK_SNICONTROLRAM_OLDNODESTATUS", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  4: OldNodeStatus */
                dataSettingTable.DataSettings.Add(new DataSetting(30729, "LINK_SNICONTROLRAM_DIRECTXPORT", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  5: DirectXPort */
                dataSettingTable.DataSettings.Add(new DataSetting(30730, "LINK_SNICONTROLRAM_XPORTSWVERSION0", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  6: XPortVersion */
                dataSettingTable.DataSettings.Add(new DataSetting(30731, "LINK_SNICONTROLRAM_XPORTSWVERSION1", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  8: XPortVersion */
                dataSettingTable.DataSettings.Add(new DataSetting(30732, "LINK_SNICONTROLRAM_XPORTNOCONNECTIONS", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  10: No of Connections */
                dataSettingTable.DataSettings.Add(new DataSetting(30733, "LINK_SNICONTROLRAM_XPORTMAXCONNECTIONS", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  11: Max. of Connections */
                dataSettingTable.DataSettings.Add(new DataSetting(30734, "LINK_SNICONTROLRAM_XPORTCONNECTIONSTATUS", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255)); /*  11: XportConnectionStatus */

              
                // This is the start of the command block at 31744 (0x7C00). Here each address is
                // one byte apart and identifies an action. Offsets are not contiguous: for
                // example, 31776 is offset 32 and 31792 is offset 48.
                dataSettingTable.DataSettings.Add(new DataSetting(31744, "LINK_SNICONTROLACT_BASE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  0: Base */
                dataSettingTable.DataSettings.Add(new DataSetting(31745, "LINK_SNICONTROLACT_REBOOT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  1: Reboot */
                dataSettingTable.DataSettings.Add(new DataSetting(31746, "LINK_SNICONTROLACT_DEVICESTATUS0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  2: DevicesStatus 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(31747, "LINK_SNICONTROLACT_DEVICESTATUS1", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  3: DevicesStatus 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(31749, "LINK_SNICONTROLACT_DEVICEIOSTATUS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  5: DevicesIOStatus */
                dataSettingTable.DataSettings.Add(new DataSetting(31750, "LINK_SNICONTROLACT_ACKNOWLEDGE", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  6: Acknowledge */
                // The error register reports why the last action failed. Its codes are listed in
                // the comment at the end of this line.
                dataSettingTable.DataSettings.Add(new DataSetting(31751, "LINK_SNICONTROLACT_ERROR", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  7: Against action code 0x01 x 'Unknown command' 0x02 x 'Invalid action code' 0x03 x 'Invalid password' 0x04 x 'Invalid data' 0x05 x 'Read only' 0x20 x 'No login present' */
                dataSettingTable.DataSettings.Add(new DataSetting(31752, "LINK_SNICONTROLACT_CLEARERRORS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  8: ClearErrors */
                dataSettingTable.DataSettings.Add(new DataSetting(31753, "LINK_SNICONTROLACT_RESETALARMLOG", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  9: ResetAlarmLog */
                dataSettingTable.DataSettings.Add(new DataSetting(31754, "LINK_SNICONTROLACT_GETALARMLOG", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 10: GetAlarmlog */
                dataSettingTable.DataSettings.Add(new DataSetting(31755, "LINK_SNICONTROLACT_RESETPCLOG", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 11: ResetPCLog */
                dataSettingTable.DataSettings.Add(new DataSetting(31756, "LINK_SNICONTROLACT_GETPCLOG", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 12: GetPCLog */
                dataSettingTable.DataSettings.Add(new DataSetting(31757, "LINK_SNICONTROLACT_TEST", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 13: Test */
                dataSettingTable.DataSettings.Add(new DataSetting(31758, "LINK_SNICONTROLACT_TESTOUTPUT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 14: TestOutput */
                dataSettingTable.DataSettings.Add(new DataSetting(31759, "LINK_SNICONTROLACT_CONFIGFACTORY", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 15: ConfigFactory */
                dataSettingTable.DataSettings.Add(new DataSetting(31760, "LINK_SNICONTROLACT_DEVICEERRORS0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  16: DeviceErrors 0 */
                dataSettingTable.DataSettings.Add(new DataSetting(31761, "LINK_SNICONTROLACT_DEVICEERRORS1", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  17: DeviceErrors 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(31762, "LINK_SNICONTROLACT_DEVICEERRORS2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  18: DeviceErrors 2 */
                // Offset 32 from 31744. The gap after 31762 is intentional, and the unused offsets
                // between them have no entries.
                dataSettingTable.DataSettings.Add(new DataSetting(31776, "LINK_SNICONTROLACT_RESETXPORT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 32: ResetXPort */
                dataSettingTable.DataSettings.Add(new DataSetting(31792, "LINK_SNICONTROLACT_GETIPNUMBER", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  48: GetIPNumber */
                dataSettingTable.DataSettings.Add(new DataSetting(31793, "LINK_SNICONTROLACT_GETCANBUSSTATUS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  49: GetCANBusStatus */
                dataSettingTable.DataSettings.Add(new DataSetting(31794, "LINK_SNICONTROLACT_GETCANBUSRXCOUNT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  50: GetCANBusRxCount */
                dataSettingTable.DataSettings.Add(new DataSetting(31795, "LINK_SNICONTROLACT_GETCANBUSTXCOUNT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  51: GetCANBusTxCount */
                dataSettingTable.DataSettings.Add(new DataSetting(31796, "LINK_SNICONTROLACT_GETXPORTSTATUS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  52: GetXPortStatus */
                dataSettingTable.DataSettings.Add(new DataSetting(31797, "LINK_SNICONTROLACT_GETXPORTSWVERSION", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  53: GetXPortSWVersion */
                dataSettingTable.DataSettings.Add(new DataSetting(31798, "LINK_SNICONTROLACT_GETXPORTCONNECTEDIP", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  54: GetXPortConnectedIP ALIAS: GetDirectXPortConnectedIP */
                dataSettingTable.DataSettings.Add(new DataSetting(31808, "LINK_SNICONTROLACT_TESTMODEOFF", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  64: TestModeOff */
                dataSettingTable.DataSettings.Add(new DataSetting(31809, "LINK_SNICONTROLACT_TESTMODEON", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  65: TestModeOn */
                dataSettingTable.DataSettings.Add(new DataSetting(31810, "LINK_SNICONTROLACT_GETTESTMODESTATUS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  66: GetTestModeStatus */
                dataSettingTable.DataSettings.Add(new DataSetting(31811, "LINK_SNICONTROLACT_RESETMAXCANSECCOUNTERS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  67: ResetMaxCanSecCounters */
                dataSettingTable.DataSettings.Add(new DataSetting(31812, "LINK_SNICONTROLACT_GETACTCANSECCOUNTER0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  68: GetActCanSecCounter */
                dataSettingTable.DataSettings.Add(new DataSetting(31813, "LINK_SNICONTROLACT_GETACTCANSECCOUNTER1", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  69: GetActCanSecCounter 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(31814, "LINK_SNICONTROLACT_GETACTCANSECCOUNTER2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  70: GetActCanSecCounter 2 */
                dataSettingTable.DataSettings.Add(new DataSetting(31815, "LINK_SNICONTROLACT_GETMAXCANSECCOUNTER0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  71: GetMaxCanSecCounter */
                dataSettingTable.DataSettings.Add(new DataSetting(31816, "LINK_SNICONTROLACT_GETMAXCANSECCOUNTER1", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  72: GetMaxCanSecCounter 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(31817, "LINK_SNICONTROLACT_GETMAXCANSECCOUNTER2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  72: GetMaxCanSecCounter 2 */
                dataSettingTable.DataSettings.Add(new DataSetting(31818, "LINK_SNICONTROLACT_GETACTMONITORCOUNTERS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  74: GetActMonitorCounters */
                dataSettingTable.DataSettings.Add(new DataSetting(31819, "LINK_SNICONTROLACT_GETMAXMONITORCOUNTERS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  75: GetMaxMonitorCounters */
                // The CheckPassword byte carries the password in its low bits. A separate flag
                // chooses between performing the action and only checking the password, as laid
                // out in the existing comment.
                dataSettingTable.DataSettings.Add(new DataSetting(31824, "LINK_SNICONTROLACT_CHECKPASSWORD", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  79: CheckPassword   00   76543210  |  \_____ Password |   \________ 0=do_action; 1=only_check_password */
                // The eight device code bytes sit at 31840..31847, one byte per address.
                dataSettingTable.DataSettings.Add(new DataSetting(31840, "LINK_SNICONTROLACT_DEVICECODE0", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*   0: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31841, "LINK_SNICONTROLACT_DEVICECODE1", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  95: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31842, "LINK_SNICONTROLACT_DEVICECODE2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  96: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31843, "LINK_SNICONTROLACT_DEVICECODE3", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  97: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31844, "LINK_SNICONTROLACT_DEVICECODE4", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  98: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31845, "LINK_SNICONTROLACT_DEVICECODE5", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /*  99: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31846, "LINK_SNICONTROLACT_DEVICECODE6", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 100: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31847, "LINK_SNICONTROLACT_DEVICECODE7", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 101: DeviceCode */
                dataSettingTable.DataSettings.Add(new DataSetting(31856, "LINK_SNICONTROLACT_GETDETECTEDDEVICES", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 112: GetDetectedDevices */
                dataSettingTable.DataSettings.Add(new DataSetting(31872, "LINK_SNICONTROLACT_GETNETWORKSTATUS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 128: GetNetworkStatus */
                dataSettingTable.DataSettings.Add(new DataSetting(31873, "LINK_SNICONTROLACT_RESETNETWORKSTATUS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 129: ResetNetworkStatus */
                // These IP commands are marked as 4-byte arrays but are placed one address apart
                // (31968, 31969, …). The width here does not decide where the next address is.
                dataSettingTable.DataSettings.Add(new DataSetting(31968, "LINK_SNICONTROLACT_XPORTSETIP", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 244: XportSetIP */
                dataSettingTable.DataSettings.Add(new DataSetting(31969, "LINK_SNICONTROLACT_XPORTSETSUBNET", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 245: XportSetSubnet */
                dataSettingTable.DataSettings.Add(new DataSetting(31970, "LINK_SNICONTROLACT_XPORTSETGATEWAY", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 246: XportSetGateway */
                dataSettingTable.DataSettings.Add(new DataSetting(31971, "LINK_SNICONTROLACT_XPORTSETDNS", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 247: XportSetDNS */
                dataSettingTable.DataSettings.Add(new DataSetting(31972, "LINK_SNICONTROLACT_XPORTSETTINGS", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 248: XportSettings */
                dataSettingTable.DataSettings.Add(new DataSetting(31973, "LINK_SNICONTROLACT_XPORTGETIP", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 249: XportGetIP */
                dataSettingTable.DataSettings.Add(new DataSetting(31974, "LINK_SNICONTROLACT_XPORTGETSUBNET", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 250: XportGetSubnet */
                dataSettingTable.DataSettings.Add(new DataSetting(31975, "LINK_SNICONTROLACT_XPORTGETGATEWAY", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 251: XportGetGateway */
                dataSettingTable.DataSettings.Add(new DataSetting(31976, "LINK_SNICONTROLACT_XPORTGETDNS", "DTYPE_IP", "VTYPE_ARRAY04", 0, 255)); /* 252: XportGetDNS */
                // The MAC command is marked as a 6-byte array and still sits only one address
                // before the next entry.
                dataSettingTable.DataSettings.Add(new DataSetting(31977, "LINK_SNICONTROLACT_XPORTGETMAC", "DTYPE_VALUE", "VTYPE_ARRAY06", 0, 255)); /* 253: XportGetMac */
                dataSettingTable.DataSettings.Add(new DataSetting(31978, "LINK_SNICONTROLACT_GETXPORTCHANNELINFO1", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 254: GetXportChannelInfo 1 */
                dataSettingTable.DataSettings.Add(new DataSetting(31979, "LINK_SNICONTROLACT_GETXPORTCHANNELINFO2", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: GetXportChannelInfo 2 */
                dataSettingTable.DataSettings.Add(new DataSetting(31980, "LINK_SNICONTROLACT_GETXPORTCHANNELINFO3", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: GetXportChannelInfo 3 */
                dataSettingTable.DataSettings.Add(new DataSetting(31981, "LINK_SNICONTROLACT_GETXPORTCHANNELINFO4", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: GetXportChannelInfo 4 */

                dataSettingTable.DataSettings.Add(new DataSetting(31985, "LINK_SNICONTROLACT_ACOUTPUT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: SetACOutput */
                dataSettingTable.DataSettings.Add(new DataSetting(31986, "LINK_SNICONTROLACT_DCOUTPUT", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: SetDCOutput */
                dataSettingTable.DataSettings.Add(new DataSetting(31987, "LINK_SNICONTROLACT_RELAIS", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: SetRelais */

                // The value written selects how many bytes of the IP number are tested, as
                // described in the existing comment.
                dataSettingTable.DataSettings.Add(new DataSetting(31992, "LINK_SNICONTROLACT_TESTNETWORK", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255)); /* 255: TestNetwork bytes of ip number
																																										0-2   test/ping the bytes  -1=no bytes,
																																												1=test byte 3 ip number (ip:?.22.33.44)
																																												2=test byte 3 -> 2 ip number (ip:?.?.22.33)
																																												3=test byte 3 -> 1  ip number (ip:?.?.?.44) */

                dataSettingsTables.Add(dataSettingTable);
            }

            // The version label of the SNI pages (tag STATUS_DEVICEACT_ID) reads the version info
            // link every device answers.
            DataSettings.Add(new DataSetting(LINK_VERSIONINFO, "LINK_DEVICEACT_ID", "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 0));

            // Always called, even when the table already exists, so the base class finishes its
            // own setup using whatever tables are present.
            base.loadDataSettings();
        }
    }
}
