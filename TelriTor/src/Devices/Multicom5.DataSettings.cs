/*
 * Builds the Multicom5 table of data-setting descriptions when none exists yet, by overriding
 * loadDataSettings and filling the dataSettingsTables field. The override first lets the base
 * class run its own loading step, then creates a new list holding a single DataSettingTable tagged
 * with software version "v5.0a", but only while that field is still null. That table receives a
 * long, fixed sequence of DataSetting entries. Each entry pairs a Links member with a DTYPE string
 * tag, a VTYPE string tag and, in many cases, two trailing numbers. The entries are grouped by the
 * prefix of their Links member: JGA112, MULTICOM5CFG, MULTICOM5IOCFG, MULTICOM5KEYLOCKCFG,
 * MULTICOM5ACT and MULTICOM5INFO.
 */
using TelriTor.Data;
using TelriTor.Devices.DeviceParts;
using TelriTor.Devices.Functions;
using TelriTor.Tools.Types;
using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace TelriTor.Devices
{
    public partial class Multicom5 : GarrevexNetworkDevice, INetworkDevice, IMulticom, IPhoneNumberContainer
    {
        #region Initialization of data settings.

        #region LoadDataSettings method.

        /// <summary>
        /// Runs the base loading step and then, if dataSettingsTables is still null, builds the
        /// Multicom5 description table. The method returns nothing, so its whole effect is the
        /// assignment of dataSettingsTables and the one table added to it, and callers read the
        /// field afterwards. Calling it again after a successful run repeats the base step but adds
        /// no second table, because the null check fails once the field holds a list. The result is
        /// the same on every call that reaches the block, since every entry is a literal statement
        /// with fixed arguments.
        /// </summary>
        protected override void loadDataSettings()
        {
            // The base step runs before the null check, on every call, including calls where the
            // Multicom5 table already exists. Because it comes first, a list that the base step
            // assigns to dataSettingsTables is already in place when the check below runs, and in
            // that case the whole Multicom5 block is skipped. Moving this call below the block
            // would make it run after the Multicom5 table has been attached, which changes the
            // order in which the two steps see the field.
            base.loadDataSettings();

            // The null check is what limits construction to a single pass: a non-null list, even
            // an empty one, skips the whole block. The field is assigned on the next line, before
            // any entry is built. If one of the constructors below throws, an empty list is left
            // in the field, and a later call then sees a non-null value and does not retry the
            // build. Tests that rerun this method on one instance therefore need to reset the
            // field to null to see the table rebuilt.
            if (dataSettingsTables == null)
            {
                // A fresh List is assigned here rather than an existing one being extended, so the
                // Multicom5 table is not merged with any earlier list contents. When the block
                // finishes, this list holds exactly one element, the table attached at the end.
                // Code that reads dataSettingsTables after this method can therefore expect a
                // single DataSettingTable for this device type. That expectation holds when the
                // block ran, and not when the base step supplied the list instead.
                dataSettingsTables = new List<DataSettingTable>();
                // The local is declared without a value and assigned on the next line. Only one
                // table is created in this method, so the variable is just a short handle used
                // while the entries are appended. It is not a loop cursor, and no second table
                // ever passes through it. Reusing it for another table would need its own
                // creation, version tag, entry list and Add to dataSettingsTables, in the same
                // order as used here.
                DataSettingTable table;

                // The table is filled completely in this local before it is attached to
                // dataSettingsTables at the end of the block. Once this method returns normally,
                // the list therefore holds a finished table rather than one whose entries are
                // still being added. The order matters only relative to the single Add at the end,
                // since nothing between here and there reads dataSettingsTables.
                table = new DataSettingTable();
                // The SoftwareVersion given here labels the whole table, and every entry that
                // follows belongs to this single "v5.0a" table, because no second table is created
                // in this method. The version is built from a string literal, so a typo compiles
                // without error and shows up only where the version is later compared or
                // displayed. Entries for a different software version would need a table of their
                // own rather than additions to this one.
                table.SoftwareVersion = new SoftwareVersion("v5.0a");
                // The entry list is created explicitly before the first Add below instead of being
                // left to DataSettingTable. List<T>.Add appends at the end and keeps insertion
                // order, and it accepts repeated or equal entries without complaint. As a result,
                // the contents and order of the table are exactly the contents and order of the
                // statements that follow. Moving a line moves its entry, and no sorting or
                // deduplication happens anywhere in this method.
                table.DataSettings = new List<DataSetting>();
                // The JGA112 group starts here. Each entry is a new DataSetting built from a Links
                // member, a DTYPE tag, a VTYPE tag and two numbers. For this first entry both
                // numbers are 2020, whereas most entries in this group pass 0 and 255. With the
                // two numbers equal, the pair has no spread at all, unlike the 255 or 65535 spread
                // used elsewhere. Editing one number without the other changes that.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_PRINTID, "DTYPE_JGANR", "VTYPE_UI", 2020, 2020));
                // HARDWAREVERSION uses the generic DTYPE_VALUE tag with VTYPE_UCHAR and the pair 0
                // and 255. That pair spans exactly the values an unsigned 8-bit number can hold:
                // 2^8 = 256 values, 0 through 255. The combination of VTYPE_UCHAR with 0 and 255
                // recurs on most byte-sized entries below, so it is the usual pattern to copy when
                // adding a single-byte entry to this group.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_HARDWAREVERSION, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
                // A run of DTYPE_RESERVED entries begins here. These entries are registered as
                // full DataSetting objects like any named setting, so they occupy places in the
                // table's order and count. Deleting one moves every later entry in DataSettings up
                // by one position. Their names end in a hexadecimal-looking suffix that rises by
                // one per entry within a run. Their DTYPE, VTYPE and pair are identical, so the
                // Links member is the only argument that differs between them.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED03, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED04, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED05, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED06, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED07, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // SERIALNR is the only entry in this group with the DTYPE_SERIALNR tag, and it is
                // paired with VTYPE_ULONG. Among the reserved lines around it, this DTYPE string
                // is what marks it as a named setting rather than a reserved one. The Links member
                // alone would not show that difference to code that reads only the tags.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_SERIALNR, "DTYPE_SERIALNR", "VTYPE_ULONG", 0, 65535));
                // The reserved run picks up again after the serial-number entry and continues,
                // with the same DTYPE_RESERVED, VTYPE_UCHAR, 0 and 255 arguments, up to the MAC
                // address entry. These lines differ only in the Links member. A copied line that
                // keeps its old member still compiles, because nothing in this method compares the
                // members it passes.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED0F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED10, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED11, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED12, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED13, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED14, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED15, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED16, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED17, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED18, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // Every reserved line in this group passes the same four arguments after the Links
                // member. The group can therefore be extended by copying a line and changing only
                // that member. Where the new entry lands in the table depends solely on where its
                // statement is placed among the others, not on its name or suffix, since the list
                // keeps insertion order and is never sorted here.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED1F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED20, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED21, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED22, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED23, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED24, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED25, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED26, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED27, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED28, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED2F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // A MAC address under the IEEE 802 scheme is six octets, each from 0 to 255. This
                // entry pairs DTYPE_MAC with VTYPE_ARRAY06 and the same 0 and 255 used for single
                // bytes. It is the first entry in this table with VTYPE_ARRAY06, a tag that
                // returns later for the device name and the keylock codes. It is also the only
                // entry tagged DTYPE_MAC.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_MACADDRESS, "DTYPE_MAC", "VTYPE_ARRAY06", 0, 255));
                // After the MAC address the reserved run resumes and carries on through a long
                // stretch of single-byte entries. None of them has a distinct DTYPE, so the same
                // care for positions applies as in the earlier run. Removing or reordering one of
                // these lines shifts the position of every entry after it, including the checksum
                // at the end of the group and the whole of the groups that follow.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED36, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED37, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED38, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED3F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED40, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED41, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED42, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED43, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED44, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED45, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED46, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED47, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED48, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // Counted through its CHECKSUM, the JGA112 group holds 84 entries. The named ones
                // are PRINTID, HARDWAREVERSION, SERIALNR, MACADDRESS and CHECKSUM, and the other
                // 84 - 5 = 79 are DTYPE_RESERVED, UIRESERVED60 included. Reserved entries
                // therefore make up nearly the whole group, and the few named entries are the
                // lines where the DTYPE tag differs from DTYPE_RESERVED.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED4F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED50, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED51, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED52, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED53, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED54, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED55, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED56, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED57, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED58, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHRESERVED5F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // UIRESERVED60 breaks the single-byte pattern. It is still DTYPE_RESERVED, but it
                // uses VTYPE_UI with 0 and 65535, the full span of an unsigned 16-bit number: 2^16
                // = 65536 values, 0 through 65535. Here the VTYPE tag, not the DTYPE, is what sets
                // this reserved slot apart from the byte-sized reserved slots before it. Copying
                // one of those byte lines over this one would change its VTYPE and its pair.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_UIRESERVED60, "DTYPE_RESERVED", "VTYPE_UI", 0, 65535));
                // The JGA112 group ends with its CHECKSUM entry, a DTYPE_VALUE with VTYPE_UI and 0
                // and 65535. The IOCFG group ends the same way, while the keylock group's CHECKSUM
                // is built without the two numbers. A JGA112 entry added after this line would sit
                // behind the checksum in the table's order, and ahead of the first MULTICOM5CFG
                // entry.
                table.DataSettings.Add(new DataSetting(Links.LINK_JGA112_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));

                // The MULTICOM5CFG group begins with the device identifier, tagged DTYPE_DEVICEID
                // with VTYPE_UI and the full 16-bit pair 0 and 65535. The IOCFG group opens with
                // the same combination of tags and numbers. The keylock group's DEVICEID uses
                // DTYPE_VALUE instead. The DTYPE string of a DEVICEID entry therefore differs
                // between groups, so the tag is not a reliable way to find every DEVICEID entry.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DEVICEID, "DTYPE_DEVICEID", "VTYPE_UI", 0, 65535));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DEVICEID, "DTYPE_DEVICEID", "VTYPE_UI", 0, 65535));
                // DEVICENR pairs VTYPE_UI with 900 and 999 instead of the 0 to 65535 that the
                // VTYPE_UI entries around it use. From 900 to 999 there are 999 - 900 + 1 = 100
                // whole numbers, a far narrower pair than the 65536-value span of a 16-bit number.
                // These two numbers are specific to this setting, and resetting them to the
                // generic pair while editing the line would change its description. It is also the
                // only entry with DTYPE_DEVICENR.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DEVICENR, "DTYPE_DEVICENR", "VTYPE_UI", 900, 999));
                // Two name entries follow, NAME___00 and NAME___01. Both are DTYPE_NAME with
                // VTYPE_ARRAY06 and 0 and 255. They are separate DataSetting objects rather than
                // one combined entry, so their order here is the order in which the two parts
                // appear in the table. They are the only DTYPE_NAME entries, and they share the
                // VTYPE_ARRAY06 tag with the MAC address and the keylock codes.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_NAME___00, "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_NAME___01, "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_LONGRESERVED10, "DTYPE_RESERVED", "VTYPE_ULONG", 0, 255));
                // DEBUGLEVEL and the two firmware-version entries that follow are plain
                // DTYPE_VALUE bytes with the pair 0 and 255. Their tags say nothing about what the
                // values mean, so the Links member is the only argument that tells these three
                // apart. FIRMWAREVERSION0 and FIRMWAREVERSION1 are kept as two adjacent
                // single-byte entries rather than one wider entry.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DEBUGLEVEL, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_FIRMWAREVERSION0, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_FIRMWAREVERSION1, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
                // DEBUGFACTORY is a VTYPE_BOOL with the pair 0 and 1, like the other booleans in
                // this group. Its DTYPE, however, is DTYPE_BOOL_ONOFF, whereas the boolean entries
                // further down use DTYPE_BOOL_YESNO or DTYPE_BOOL_NONC. The VTYPE is shared and
                // only the DTYPE string varies between these boolean kinds. This is the only
                // DTYPE_BOOL_ONOFF entry in the table.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DEBUGFACTORY, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
                // CANBUSSPEED is stored as VTYPE_UCHAR yet given 0 and 1, the same two-value pair
                // the booleans use, together with a DTYPE of its own, DTYPE_CANSPEED. A byte-sized
                // VTYPE and a narrow pair sit together here, which shows that the VTYPE alone does
                // not fix the numbers an entry carries. The two numbers are chosen per line rather
                // than derived from the tags.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_CANBUSSPEED, "DTYPE_CANSPEED", "VTYPE_UCHAR", 0, 1));
                // CANBUSERRORDELAY carries DTYPE_TIMESEC_3D0 on a VTYPE_UCHAR with 0 and 255. The
                // same DTYPE appears later on a VTYPE_UI entry. Other VTYPE_UCHAR entries with
                // this tag pass either 0 and 240 or no pair at all. For this tag, then, the VTYPE
                // and the pair are chosen line by line and are not implied by the DTYPE, so
                // copying one timing line as a template for another can carry over the wrong width
                // or numbers.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_CANBUSERRORDELAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 255));
                // UNLOCK_WITHOUT_HASH is the first DTYPE_BOOL_YESNO entry and, like DEBUGFACTORY,
                // passes 0 and 1 explicitly. The later YESNO booleans in this group, from
                // CLAXON_ON_BELL on, are built with the three-argument constructor and pass no
                // pair. Two entries with identical DTYPE and VTYPE tags can therefore end up with
                // whatever differences the two constructor overloads produce.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_WITHOUT_HASH, "DTYPE_BOOL_YESNO", "VTYPE_BOOL", 0, 1));
                // Three reserved bytes, 1B to 1D, sit between the boolean flags and MULTICOM_ID.
                // Together with LONGRESERVED10 above, this group has only four reserved entries.
                // That is far fewer than the long reserved runs of the JGA112, IOCFG and keylock
                // groups, so in this group the named settings make up nearly all of the entries.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_CHRESERVED1B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_CHRESERVED1C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_CHRESERVED1D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // MULTICOM_ID is a DTYPE_VALUE byte, and MULTICOM_ID_REPORT_TIME, added right
                // after it, is a DTYPE_TIMESEC_3D0 byte, both with 0 and 255. They are the last
                // five-argument entries before the run of three-argument entries that starts with
                // the open outputs. That run lasts until the driver-function report time, after
                // which the dial times return to passing a pair.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_MULTICOM_ID, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_MULTICOM_ID_REPORT_TIME, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 255));
                // Eight OPEN_OUTPUT entries, numbered 00 to 07, use DTYPE_UNLOCK_OUTPUT on
                // VTYPE_UI. They are the first entries in the table built with the three-argument
                // DataSetting constructor, which receives no pair. Whatever that overload puts in
                // place of the two numbers applies equally to all eight. Adding a pair to one of
                // them would make that entry differ from its siblings.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_00, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_01, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_02, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_03, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_04, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_05, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_06, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_OPEN_OUTPUT_07, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                // RING_COUNT, BUSY_COUNT and DIAL_TONE_DETECT are DTYPE_VALUE bytes built without
                // a pair. DEBUGLEVEL and MULTICOM_ID above are also DTYPE_VALUE bytes, but they
                // pass 0 and 255. Entries with identical DTYPE and VTYPE tags can therefore still
                // differ in which constructor built them, and that difference is visible only in
                // the argument count of each line.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_RING_COUNT, "DTYPE_VALUE", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_BUSY_COUNT, "DTYPE_VALUE", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TONE_DETECT, "DTYPE_VALUE", "VTYPE_UCHAR"));
                // SILENCE_TIMEOUT and SPEACH_TIME share DTYPE_TIMESEC_3D0 but not width: the first
                // is VTYPE_UCHAR and the second VTYPE_UI. Copying the tags of one onto the other
                // changes the declared width of that setting, even though its DTYPE stays the
                // same. Neither passes a pair. SPEACH_TIME is the VTYPE_UI entry carrying this tag
                // that the earlier timing note points to.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_SILENCE_TIMEOUT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_SPEACH_TIME, "DTYPE_TIMESEC_3D0", "VTYPE_UI"));
                // Three yes/no flags follow, CLAXON_ON_BELL, HANGUP_ON_SECOND_BELL and
                // DRIVER_FUNCTION_ENABLED, each a VTYPE_BOOL built without a pair.
                // DRIVER_FUNCTION_ENABLED is directly followed by the two DRIVER_FUNCTION time
                // entries, which keeps the three driver-function settings next to one another in
                // the table's order.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_CLAXON_ON_BELL, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_HANGUP_ON_SECOND_BELL, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DRIVER_FUNCTION_ENABLED, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
                // The driver-function alarm and report times use DTYPE_TIMEMIN_3D0, not the
                // TIMESEC tags used for the other timings in this group, on a VTYPE_UCHAR with no
                // pair. The same TIMEMIN tag appears once more, for INTERNETTIMEINTERVAL. These
                // three are the only DTYPE_TIMEMIN_3D0 entries in the table.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DRIVER_FUNCTION_ALARM_TIME, "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DRIVER_FUNCTION_REPORT_TIME, "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR"));
                // The DIAL_TIME grid starts here: eight bells, BELL1 to BELL8, each with four
                // entries in the fixed order DAY, NIGHT, FOLLOW1, FOLLOW2, giving 8 x 4 = 32
                // consecutive entries. A given slot sits at (bell - 1) x 4 + variant, counting
                // from 1. For example, BELL3 NIGHT is (3 - 1) x 4 + 2 = 10. Every grid entry is a
                // DTYPE_TIMESEC_3D0 byte with the pair 0 and 240.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL1_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL2_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL3_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                // BELL4 DAY is grid entry (4 - 1) x 4 + 1 = 13, so the first half of the grid ends
                // at entry 16 with BELL4 FOLLOW2. Each line passes its own copy of 0 and 240
                // rather than a shared constant. Changing that pair therefore means editing all 32
                // grid lines, plus the eight dial delays below if those are meant to stay the
                // same.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL4_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL5_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL6_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL7_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                // BELL8 DAY is grid entry (8 - 1) x 4 + 1 = 29, and the grid ends three lines
                // later with BELL8 FOLLOW2 as entry 32. Adding a ninth bell would mean inserting
                // four more lines here in the same DAY, NIGHT, FOLLOW1, FOLLOW2 order. It would
                // also push every later entry in the table back by four positions.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_DAY, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_NIGHT, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_FOLLOW1, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_TIME_NR_BELL8_FOLLOW2, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                // Eight DIAL_DELAY entries, 00 to 07, follow the grid with the same
                // DTYPE_TIMESEC_3D0 tag, VTYPE_UCHAR and 0 and 240 pair as the dial times. The
                // pair 0 and 240 thus occurs on 32 + 8 = 40 entries in this table and on no
                // others. A search for 240 finds exactly these lines.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_00, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_01, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_02, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_03, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_04, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_05, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_06, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DIAL_DELAY_07, "DTYPE_TIMESEC_3D0", "VTYPE_UCHAR", 0, 240));
                // Eight UNLOCK_OUTPUT entries repeat the DTYPE_UNLOCK_OUTPUT and VTYPE_UI tags of
                // the OPEN_OUTPUT entries above and, like them, pass no pair. The two sets of
                // eight differ only in their Links members, and both use the suffixes 00 to 07.
                // Between them they are the table's sixteen DTYPE_UNLOCK_OUTPUT entries, so the
                // tag alone does not say which set an entry belongs to.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_00, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_01, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_02, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_03, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_04, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_05, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_06, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_OUTPUT_07, "DTYPE_UNLOCK_OUTPUT", "VTYPE_UI"));
                // Eight UNLOCK_CODE entries follow, 00 to 07, tagged DTYPE_MC2_UCODE with
                // VTYPE_ARRAY02 and 0 and 255. They are the only entries with either of those two
                // tags. Together with the OPEN_OUTPUT, DIAL_DELAY and UNLOCK_OUTPUT runs, they
                // make four runs of eight indexed entries in this group, each numbered 00 to 07.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_00, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_01, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_02, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_03, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_04, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_05, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_06, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_UNLOCK_CODE_07, "DTYPE_MC2_UCODE", "VTYPE_ARRAY02", 0, 255));
                // TIMEZONE is the only entry in the table with the VTYPE_SI tag and the only one
                // with DTYPE_TIMEZONE. It is built with the three-argument constructor and passes
                // no pair. Its tags are unique, so nothing else in the table can serve as a
                // template when this line is changed.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_TIMEZONE, "DTYPE_TIMEZONE", "VTYPE_SI"));

                // INTERNETTIMEINTERVAL, USEDAYLIGHTSAVING and BOOLAUTOSYNCTIME are all built with
                // the three-argument constructor: one DTYPE_TIMEMIN_3D0 byte and two
                // DTYPE_BOOL_YESNO flags. They come right after TIMEZONE and just before the
                // network address entries. Like the other three-argument lines, they pass no pair.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_INTERNETTIMEINTERVAL, "DTYPE_TIMEMIN_3D0", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_USEDAYLIGHTSAVING, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_BOOLAUTOSYNCTIME, "DTYPE_BOOL_YESNO", "VTYPE_BOOL"));
                // Five address entries, IPADDRESS, SUBNET, GATEWAY, DNSSERVER and NTPSERVER, all
                // use DTYPE_IP on VTYPE_ARRAY04 with 0 and 255. An IPv4 address has four octets,
                // each from 0 to 255, which fits the byte pair given here. The same five names
                // with the same arguments recur in the MULTICOM5INFO group at the end of the
                // table. These ten are the table's only DTYPE_IP entries.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_IPADDRESS, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_SUBNET, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_GATEWAY, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_DNSSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5CFG_NTPSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));

                // The MULTICOM5IOCFG group begins here, again opening with a DTYPE_DEVICEID entry
                // on VTYPE_UI with 0 and 65535. After it comes a pattern of twelve indexed entries
                // numbered 00 to 11 followed by a few reserved bytes, repeated four times: for
                // input types, input functions, output types and output functions. The first gap
                // holds two reserved bytes and the other three hold four each.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_DEVICEID, "DTYPE_DEVICEID", "VTYPE_UI", 0, 65535));
                // Twelve INPUT_TYPE entries, 00 to 11, are VTYPE_BOOL with 0 and 1 and the
                // DTYPE_BOOL_NONC tag, a third boolean DTYPE besides ONOFF and YESNO. Unlike the
                // hexadecimal-looking suffixes of the reserved entries, these indices count in
                // decimal, so 09 is followed by 10 and not by 0A. Keeping the two numbering styles
                // apart matters when a line is added or renamed.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_00, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_01, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_02, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_03, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_04, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_05, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_06, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_07, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_08, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_09, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_10, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_TYPE_11, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                // Two reserved bytes, 0E and 0F, separate the input types from the input
                // functions. In this group the reserved entries keep the five-argument form with 0
                // and 255, whereas the reserved entries of the keylock group pass no pair. Copying
                // a reserved line from one group to the other would therefore also change which
                // constructor builds it.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED0E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED0F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // Twelve INPUT_FUNCTION entries use DTYPE_INPUT_FUNC on a byte with 0 and 255.
                // Their suffixes run from 00 to 11, the same as the twelve INPUT_TYPE entries
                // above. Between the two runs sit only the two reserved bytes, so input type 00
                // and input function 00 are fourteen positions apart in the table: twelve types
                // plus two reserved bytes.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_00, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_01, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_02, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_03, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_04, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_05, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_06, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_07, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_08, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_09, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_10, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_INPUT_FUNCTION_11, "DTYPE_INPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                // Four reserved bytes, 1C to 1F, close the input section before the output section
                // begins. The output section mirrors it: twelve types, four reserved bytes, twelve
                // functions and four reserved bytes again. The two sections differ in their gaps
                // only because the first gap on the input side holds two reserved entries rather
                // than four.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED1C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED1D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED1E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED1F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));

                // Twelve OUTPUT_TYPE entries reuse DTYPE_BOOL_NONC, VTYPE_BOOL and 0 and 1 exactly
                // as the INPUT_TYPE entries do. Only the Links members differ, so an input type
                // and an output type with the same suffix cannot be told apart by their tags.
                // Together, the two runs give the table 24 DTYPE_BOOL_NONC entries.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_00, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_01, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_02, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_03, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_04, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_05, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_06, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_07, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_08, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_09, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_10, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_TYPE_11, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
                // Four reserved bytes with suffixes 2C to 2F separate the output types from the
                // output functions. The same four-entry gap appears after the input functions (1C
                // to 1F) and after the output functions (3C to 3F), so these gaps keep one spacing
                // throughout the output half of the group.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED2C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED2D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED2E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED2F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // Twelve OUTPUT_FUNCTION entries carry DTYPE_OUTPUT_FUNC on bytes with 0 and 255.
                // Apart from the Links member, they differ from the INPUT_FUNCTION entries only in
                // that DTYPE string, since the VTYPE and pair are the same. Their suffixes again
                // run 00 to 11 in decimal.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_00, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_01, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_02, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_03, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_04, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_05, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_06, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_07, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_08, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_09, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_10, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_FUNCTION_11, "DTYPE_OUTPUT_FUNC", "VTYPE_UCHAR", 0, 255));
                // These four reserved bytes, 3C to 3F, sit between the output functions and the
                // drive times. They are the last of the short reserved gaps in this group; after
                // the drive times comes a single long reserved run that lasts until the checksum.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED3C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED3D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED3E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED3F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // Twelve OUTPUT_DRIVETIME entries, 00 to 11, use DTYPE_TIMESEC_5D0 on VTYPE_UI and
                // are built without a pair. This is the only place in the table where
                // DTYPE_TIMESEC_5D0 appears. These are also the only three-argument entries in the
                // IOCFG group, so the constructor choice changes here and changes back at the
                // reserved run that follows.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_00, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_01, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_02, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_03, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_04, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_05, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_06, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_07, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_08, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_09, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_10, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_OUTPUT_DRIVETIME_11, "DTYPE_TIMESEC_5D0", "VTYPE_UI"));
                // A long reserved run starts here and continues, one single-byte entry per line,
                // until the IOCFG checksum. Its name suffixes run without a gap from 58 to EF,
                // which makes 0xEF - 0x58 + 1 = 239 - 88 + 1 = 152 entries. Each is a
                // five-argument DataSetting with DTYPE_RESERVED, VTYPE_UCHAR and 0 and 255.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED58, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED59, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED5A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED5B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED5C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED5D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED5E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED5F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED60, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED61, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED62, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED63, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED64, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED65, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED66, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED67, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED68, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED69, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED6A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED6B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED6C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED6D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED6E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED6F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED70, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED71, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED72, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED73, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED74, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED75, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED76, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED77, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED78, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED79, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED7A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED7B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED7C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // These reserved entries contribute one DataSetting object each to the table even
                // though no named setting uses them. At 152 lines, this run outnumbers the named
                // IOCFG entries before it, which count 1 + 12 x 5 = 61: the DEVICEID plus five
                // runs of twelve. The whole IOCFG group, checksum included, therefore holds 61 +
                // 14 + 152 + 1 = 228 entries.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED7D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED7E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED7F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED80, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED81, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED82, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED83, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED84, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED85, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED86, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED87, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED88, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED89, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED8A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED8B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED8C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED8D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED8E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED8F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED90, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED91, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED92, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED93, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED94, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED95, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED96, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED97, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED98, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED99, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED9A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED9B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED9C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED9D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED9E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVED9F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA0, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA1, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA2, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA3, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA4, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA5, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA6, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA7, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA8, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDA9, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDAA, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDAB, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDAC, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDAD, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDAE, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                // None of these reserved lines is produced by a loop. Each is a separate literal
                // statement, so the table is built by straight-line code that grows by one
                // statement per entry and does the same work every time the block runs. Replacing
                // the run with a loop would have to reproduce the same order and the same Links
                // members line for line.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDAF, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB0, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB1, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB2, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB3, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB4, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB5, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB6, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB7, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB8, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDB9, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDBA, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDBB, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDBC, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDBD, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDBE, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDBF, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC0, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC1, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC2, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC3, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC4, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC5, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC6, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC7, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC8, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDC9, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDCA, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDCB, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDCC, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDCD, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDCE, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDCF, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD0, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD1, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD2, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD3, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD4, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD5, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD6, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD7, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD8, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDD9, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDDA, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDDB, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDDC, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDDD, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDDE, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDDF, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE0, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE1, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE2, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE3, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE4, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE5, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE6, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE7, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE8, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDE9, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDEA, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDEB, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDEC, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDED, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDEE, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHRESERVEDEF, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));


                // The IOCFG CHECKSUM entry closes this group with DTYPE_VALUE, VTYPE_UI and 0 and
                // 65535, the same arguments as the JGA112 checksum. Only blank lines separate it
                // from the reserved run, and its position after the reserved entries is what makes
                // it the last entry of the group in the table's order.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5IOCFG_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));

                // The MULTICOM5KEYLOCKCFG group begins here. Every entry in it, from this DEVICEID
                // to its CHECKSUM, is built with the three-argument constructor, so none of them
                // passes a pair. This DEVICEID is tagged DTYPE_VALUE, not DTYPE_DEVICEID as in the
                // two groups above, so its tag matches the generic value entries rather than the
                // other device identifiers.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_DEVICEID, "DTYPE_VALUE", "VTYPE_UI"));
                // MASTER_CODE and USER_MASTER_CODE use DTYPE_KEYLOCK_CODE on VTYPE_ARRAY06. The
                // ten numbered CODE entries below use the same pair of tags, so the tags alone do
                // not separate the master codes from the numbered codes. Only the Links member
                // does. Both master-code entries come before the two reserved bytes and the code
                // slots.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_MASTER_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_USER_MASTER_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                // Two reserved bytes follow the master codes, with the same 0E and 0F suffixes as
                // the two reserved bytes after the IOCFG input types. Suffixes repeat across
                // groups in this table, so the group prefix of the Links member is what keeps such
                // entries apart. These two are also the only reserved entries of this group placed
                // before the code slots.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED0E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED0F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                // Ten code slots, CODE00 to CODE09, are added as pairs. Each pair is a
                // DTYPE_KEYLOCK_CODE entry on VTYPE_ARRAY06 followed at once by a DTYPE_VALUE
                // entry on VTYPE_UI named BITS, giving 10 x 2 = 20 consecutive entries. Counting
                // from 1, slot n's CODE entry is entry n x 2 + 1 and its BITS entry is n x 2 + 2.
                // For example, CODE04_BITS is 4 x 2 + 2 = 10.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE00_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE00_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE01_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE01_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE02_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE02_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE03_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE03_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE04_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE04_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                // CODE05 keeps the CODE-then-BITS order of the slots before it. Inserting a new
                // slot between existing ones would move every later pair back by two positions.
                // Splitting a pair, by putting another line between a CODE entry and its BITS
                // entry, would break the n x 2 + 1 and n x 2 + 2 layout for every slot that
                // follows.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE05_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE05_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE06_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE06_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE07_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE07_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE08_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE08_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE09_CODE, "DTYPE_KEYLOCK_CODE", "VTYPE_ARRAY06"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CODE09_BITS, "DTYPE_VALUE", "VTYPE_UI"));
                // A reserved run starts after the last code slot. Like the rest of this group, its
                // entries are three-argument DataSetting objects with DTYPE_RESERVED and
                // VTYPE_UCHAR, and no pair. These lines make up the bulk of the keylock group and
                // continue down to its checksum.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED60, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED61, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED62, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED63, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED64, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED65, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED66, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED67, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED68, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED69, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED6F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED70, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED71, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED72, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED73, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED74, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED75, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED76, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED77, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED78, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED79, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED80, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED81, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED82, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED83, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED84, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED85, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED86, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED87, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED88, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED89, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED90, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED91, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED92, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED93, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED94, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED95, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED96, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED97, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                // Across the whole keylock group, from DEVICEID to CHECKSUM, there are 250
                // entries. Of these, 226 are DTYPE_RESERVED: the 2 after the master codes and the
                // 224 in the stretch this line belongs to. The remaining 24 are the DEVICEID, the
                // two master codes, the twenty code-slot entries and the checksum, so 24 + 226 =
                // 250.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED98, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED99, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                // Reserved keylock entries pass no pair because the three-argument constructor is
                // used for the whole group, whereas the reserved IOCFG and JGA112 entries pass 0
                // and 255. The same DTYPE_RESERVED and VTYPE_UCHAR tags are thus built by two
                // different constructor overloads depending on the group. Any difference between
                // the two sets comes from those overloads, not from the tags.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED70, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED71, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED72, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED73, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED74, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED75, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED76, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED77, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED78, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED79, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED7F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED80, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED81, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED82, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED83, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED84, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED85, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED86, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED87, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED88, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED89, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED8F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED90, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED91, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED92, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED93, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED94, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED95, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED96, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED97, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED98, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED99, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9A, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9B, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9C, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9D, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9E, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVED9F, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDA9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDAF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDB9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDBF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDC9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCD, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDCF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE0, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE1, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE2, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE3, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE4, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE5, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE6, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE7, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE8, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDE9, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEA, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEB, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEC, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDED, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEE, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHRESERVEDEF, "DTYPE_RESERVED", "VTYPE_UCHAR"));
                // The keylock CHECKSUM ends the group as a DTYPE_VALUE on VTYPE_UI, like the
                // JGA112 and IOCFG checksums. Unlike those two, it is built with the
                // three-argument constructor and so lacks the 0 and 65535 pair they pass. The
                // three checksums therefore share their tags but not their constructor.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5KEYLOCKCFG_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI"));

                // The MULTICOM5ACT entries that start here, and the MULTICOM5INFO entries after
                // them, mostly use DTYPE_VALUE with VTYPE_UNKNOWN and 0 and 255. VTYPE_UNKNOWN
                // appears nowhere earlier in the table. Four GET_PHONE_NUMBER entries carry the
                // suffixes 00 to 03, and they return to the five-argument form after the whole
                // keylock group used three arguments.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_GET_PHONE_NUMBER___00, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_GET_PHONE_NUMBER___02, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_GET_PHONE_NUMBER___01, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_GET_PHONE_NUMBER___03, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));

                // Four SET_PHONE_NUMBER entries carry the same DTYPE, VTYPE and pair as the four
                // GET_PHONE_NUMBER entries above, with the same suffixes 00 to 03. Between them,
                // the GET and SET entries are eight of the table's nine entries whose names
                // mention a phone; the ninth is INFO_PHONE below.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_SET_PHONE_NUMBER___00, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_SET_PHONE_NUMBER___02, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_SET_PHONE_NUMBER___01, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_SET_PHONE_NUMBER___03, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                // Four master-code actions follow: CHECKMASTERCODE, SETMASTERCODE,
                // SETUSERMASTERCODE and GETTEMPMASTERVALUE. They take the same DTYPE_VALUE,
                // VTYPE_UNKNOWN and 0 and 255 as the phone-number actions. Their tags give no hint
                // of what data they carry, so the Links member is the only argument that
                // distinguishes them. They close the MULTICOM5ACT part of the table, which holds
                // twelve entries in all.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_CHECKMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_SETMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_SETUSERMASTERCODE, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5ACT_GETTEMPMASTERVALUE, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                // The MULTICOM5INFO group opens with five DTYPE_VALUE entries on VTYPE_UNKNOWN:
                // BASE, TIME, IO, PHONE and KEYLOCK. Their names echo the configuration areas
                // above. These five are the last entries in the table with VTYPE_UNKNOWN, making
                // 12 + 5 = 17 such entries across the action and info parts.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_BASE, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_TIME, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_IO, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_PHONE, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_KEYLOCK, "DTYPE_VALUE", "VTYPE_UNKNOWN", 0, 255));
                // The last five INFO entries repeat the address names of the MULTICOM5CFG group,
                // IPADDRESS through NTPSERVER, with identical DTYPE_IP, VTYPE_ARRAY04 and 0 and
                // 255 arguments. The configuration and info versions of an address are told apart
                // only by their Links members. NTPSERVER is the final entry added before the table
                // is attached.
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_IPADDRESS, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_SUBNET, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_GATEWAY, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_DNSSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
                table.DataSettings.Add(new DataSetting(Links.LINK_MULTICOM5INFO_NTPSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));

                // Attaching the filled table is the last step, and it is the only Add on
                // dataSettingsTables in this method, so the list holds exactly one table when the
                // block ends. Without this line the field would stay a non-null, empty list. The
                // null check would then treat it as already loaded on later calls, and the table
                // built here would be dropped.
                dataSettingsTables.Add(table);
            }
        }

        #endregion

        #endregion
    }
}
