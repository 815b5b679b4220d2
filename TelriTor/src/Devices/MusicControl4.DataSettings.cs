/*
 * Builds this device's list of data settings and supplies translated choice texts for melody-type
 * fields. Each setting pairs a Links value with a data type name, a value type name and a raw
 * minimum and maximum. loadDataSettings extends the list the base class has already filled. It
 * adds a fixed block, then drops any setting whose link lies in 8250 to 8253, then adds the
 * remaining fixed fields. Last, it generates the per-input and per-alarm fields by composing enum
 * names that addSetting resolves with Enum.Parse. GetOptions reads the DataType of a setting to
 * choose its texts, and all of this works on the inherited DataSettings collection.
 */
using System;
using System.Collections.Generic;
using TelriTor.Data;
using TelriTor.Devices.Functions;
using TelriTor.Translation;

namespace TelriTor.Devices
{
    public partial class MusicControl4 : GarrevexNetworkDevice, ILicenseCodesDevice, INetworkDevice
    {

        /// <summary>
        /// Fills the inherited DataSettings collection in four phases, and their order matters. The
        /// base settings come first, then the fixed extension block, then a filter pass, then the
        /// remaining fixed fields and the generated input and alarm fields. The filter pass can
        /// only drop entries that are already present when it runs. Anything added after it stays,
        /// even if its link falls in the filtered range.
        /// </summary>
        protected override void loadDataSettings()
        {
            // Runs first so the base entries are already in the collection when the filter pass
            // scans it. If this call moved below the filter, base entries with links 8250 to 8253
            // would survive.
            base.loadDataSettings();

            // Each DataSetting takes a link, a data type name, a value type name and a raw minimum
            // and maximum. This one uses the full unsigned 16-bit range, 0 to 65535.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_DEVICEID, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));
            // Twelve key function slots, _00 to _11, are each one byte with the full 0 to 255
            // range. They share the DTYPE_MC4_KEY_FUNC data type, which is the value that
            // type-based lookups such as GetOptions compare.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_00, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_01, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_02, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_03, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_04, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_05, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_06, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_07, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_08, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_09, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_10, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYFUNCTION_11, "DTYPE_MC4_KEY_FUNC", "VTYPE_UCHAR", 0, 255));
            // Placeholder bytes are typed DTYPE_RESERVED and declared with the same full byte
            // range as ordinary byte fields.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED0E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED0F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            // The per-key melody type is narrowed to raw 0 to 2. Its data type,
            // DTYPE_MC4_MELODYTYPE, is the one GetOptions below matches to return translated
            // choice texts.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYTYPE_00, "DTYPE_MC4_MELODYTYPE", "VTYPE_UCHAR", 0, 2));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYTYPE_01, "DTYPE_MC4_MELODYTYPE", "VTYPE_UCHAR", 0, 2));
            // Melody index uses the full byte range. Every per-key melody field comes as an
            // _00/_01 pair.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYINDEX_00, "DTYPE_MC4_MELODYINDEX", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYINDEX_01, "DTYPE_MC4_MELODYINDEX", "VTYPE_UCHAR", 0, 255));
            // Volumes are one raw byte, 0 to 255, under DTYPE_MC4_VOLUME. The same type and range
            // recur for the configuration, input and alarm volumes below.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYVOLUME_00, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYVOLUME_01, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            // The time fields use the DTYPE_TIMESEC_5D0 data type and are stored as an
            // unsigned 16-bit value, so the raw value is limited to 0 to 65535.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYTIME_00, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            // Second entry of the time pair, with the same data type and 16-bit range as the one
            // above.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_KEYMELODYTIME_01, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            // The reserved run continues unbroken from suffix 1A to 8F, one DataSetting per
            // suffix. The entries are identical apart from their links.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED1A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED1B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED1C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED1D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED1E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED1F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED20, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED21, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED22, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED23, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED24, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED25, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED26, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED27, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED28, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED29, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED2A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED2B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED2C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED2D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED2E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED2F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED30, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED31, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED32, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED33, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED34, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED35, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED36, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED37, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED38, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED39, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED3A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED3B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED3C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED3D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED3E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED3F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED40, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED41, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED42, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED43, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED44, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED45, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED46, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED47, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED48, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED49, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED4A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED4B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED4C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED4D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED4E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED4F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED50, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED51, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED52, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED53, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED54, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED55, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED56, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED57, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED58, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED59, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED5A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED5B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED5C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED5D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED5E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED5F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED60, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED61, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED62, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED63, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED64, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED65, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED66, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED67, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED68, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED69, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED6A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED6B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED6C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED6D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED6E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED6F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED70, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED71, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED72, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED73, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED74, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED75, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED76, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED77, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED78, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED79, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED7A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED7B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED7C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED7D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED7E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED7F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED80, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED81, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED82, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED83, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED84, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED85, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED86, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED87, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED88, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED89, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED8A, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED8B, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED8C, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED8D, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED8E, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHRESERVED8F, "DTYPE_RESERVED", "VTYPE_UCHAR", 0, 255));
            // The checksum is a raw unsigned 16-bit word. It is the last entry added before the
            // filter pass, so it and everything above are subject to that pass.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4EXT_CHECKSUM, "DTYPE_VALUE", "VTYPE_UI", 0, 65535)); 

            // JGA1081, welcher neu im NET-Format kommuniziert, benötigt keine Monitoring Links

            List<DataSetting> links_to_remove = new List<DataSetting>();
            // Scans the whole collection, base entries included, and only records matches. Removal
            // waits for the second loop because changing the collection inside this foreach would
            // break its enumeration.
            foreach(DataSetting link in DataSettings)
            {
                // The range is half-open: 8250, 8251, 8252 and 8253 are dropped, and 8254 is kept.
                // For example, a setting with Link 8253 passes both tests and is queued, while one
                // with 8249 fails the first test.
                if (link.Link >= 8250 &&
                    link.Link < 8254)
                {
                    // Only the reference is recorded here; the entry stays in DataSettings until
                    // the next loop removes it.
                    links_to_remove.Add(link);
                }
            }

            // Removal starts only after the scan has finished. If no entry was in the range,
            // links_to_remove is empty and this loop does nothing.
            foreach(DataSetting link in links_to_remove)
            {
                // Removes the same entry object that was found during the scan, so only those
                // matches are taken out.
                DataSettings.Remove(link);
            }

            // SNTP Server zusätzlich einführen
            this.DataSettings.Add(new DataSetting(Links.LINK_JGA1081_NTPSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));
            
            // The NTP server address is declared twice, under a JGA1081 link and an INFO link,
            // both as DTYPE_IP with VTYPE_ARRAY04. Both are added after the filter pass, so
            // neither can be removed by it.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4INFO_NTPSERVER, "DTYPE_IP", "VTYPE_ARRAY04", 0, 255));

            // The configuration fields the pages show (general, radio, phone, intercom, clock, IO,
            // factory, licence codes). Widths follow the gaps between the Links values.
            this.DataSettings.Add(new DataSetting(Links.LINK_JGA1081_SERIALNR, "DTYPE_SERIALNR", "VTYPE_ULONG", 0, 16777215));
            // RTC adjust is declared as an unsigned byte, 0 to 255.
            this.DataSettings.Add(new DataSetting(Links.LINK_JGA1081_RTCADJUST, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
            // The device number is an unsigned 16-bit word, the same width as the device
            // identifier in the extension block.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_DEVICENR, "DTYPE_DEVICENR", "VTYPE_UI", 0, 65535));
            // A name is split into two VTYPE_ARRAY06 parts, NAME___00 and NAME___01. The same
            // split recurs for each input and each alarm name.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_NAME___00, "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_NAME___01, "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_DEBUGLEVEL, "DTYPE_DEBUGLEVEL", "VTYPE_UCHAR", 0, 255));
            // Boolean fields use VTYPE_BOOL with range 0 to 1. The data type name separates on/off
            // switches (DTYPE_BOOL_ONOFF) from the relay and input types (DTYPE_BOOL_NONC).
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_DEBUGFACTORY, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            // CAN bus speed accepts raw values 0 to 8, nine values in all.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_CANBUSSPEED, "DTYPE_CANSPEED", "VTYPE_UCHAR", 0, 8));
            // This delay shares DTYPE_TIMESEC_5D0 with the 16-bit time fields but is a single
            // byte, so its raw maximum is 255 rather than 65535.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_CANBUSERRORDELAY, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR", 0, 255));
            // The phone/radio melody uses the same type, index and volume triplet as the key
            // fields, with the type again narrowed to 0 to 2.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_PHONERADIOMELODYTYPE, "DTYPE_MC4_MELODYTYPE", "VTYPE_UCHAR", 0, 2));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_PHONERADIOMELODYINDEX, "DTYPE_MC4_MELODYINDEX", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_PHONERADIOVOLUME, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            // Relay link fields are narrowed to raw 0 to 3 and come in 00/01 pairs. The relay
            // type, function and drive time entries below follow the same pairing.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_PHONERADIORELAYLINK00, "DTYPE_MC4_RELAYLINK", "VTYPE_UCHAR", 0, 3));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_PHONERADIORELAYLINK01, "DTYPE_MC4_RELAYLINK", "VTYPE_UCHAR", 0, 3));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_BOOLPHONESOUNDTORADIO, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_PHONERADIODRIVETIME, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            // Relay types are booleans under DTYPE_BOOL_NONC, one per relay.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RELAYTYPE00, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RELAYTYPE01, "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1));
            // Relay function takes the full byte range. The per-input FUNCTION fields below use
            // the same DTYPE_MC4_FUNCTION but only 0 to 3.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RELAYFUNCTION00, "DTYPE_MC4_FUNCTION", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RELAYFUNCTION01, "DTYPE_MC4_FUNCTION", "VTYPE_UCHAR", 0, 255));
            // Relay drive times are 16-bit time values, 0 to 65535.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RELAYDRIVETIME00, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RELAYDRIVETIME01, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_USEDAYLIGHTSAVING, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_BOOLAUTOSYNCTIME, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            // Ring and busy counts are plain unsigned bytes.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_RINGCOUNT, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_BUSYCOUNT, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
            // Dial tone detection and silence timeout are time values held in one byte, so they
            // are capped at 255.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_DIALTONEDETECT, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_SILENCETIMEOUT, "DTYPE_TIMESEC_5D0", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_VOLUMEMAX, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_VOLUMEMUSIC, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_VOLUMEMUTEMUSIC, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            // Volume adjust speed is a plain unsigned 16-bit value, not a volume byte.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_VOLUMEADJUSTSPEED, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));
            // Music mute time is a 16-bit time value, unlike the one-byte time fields just above.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_MUTETIMEMUSIC, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERCOMMELODYTYPE, "DTYPE_MC4_MELODYTYPE", "VTYPE_UCHAR", 0, 2));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERCOMMELODYINDEX, "DTYPE_MC4_MELODYINDEX", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERCOMVOLUME, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERCOMTONEVOLUME, "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255));
            // Intercom timeout and tone time are 16-bit time values.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERCOMTIMEOUT, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERCOMTONETIME, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_BOOLINTERCOMDIRECT, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_BOOLINTERCOMQUITBYZERO, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_BOOLMUTEALARMSDIRECT, "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_SUPPRESSINPUTSTIME, "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535));
            // The internet time interval is one unsigned byte.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_INTERNETTIMEINTERVAL, "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255));
            // Time zone is the only field in this method with a signed range, the full VTYPE_SI
            // span of -32768 to 32767.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_TIMEZONE, "DTYPE_VALUE", "VTYPE_SI", -32768, 32767));
            // Licence codes: one word each, read by GetLicenseCodes.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_LICENCECODE00, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));
            // Each licence word uses the full unsigned 16-bit range. The four entries 00 to 03 are
            // consecutive in this list.
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_LICENCECODE01, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_LICENCECODE02, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4CFG_LICENCECODE03, "DTYPE_VALUE", "VTYPE_UI", 0, 65535));
            // The device clock, six bytes as ProcessMessages decodes them (clock page).
            this.DataSettings.Add(new DataSetting(Links.LINK_MUSICCONTROL4INFO_TIME, "DTYPE_VALUE", "VTYPE_ARRAY06", 0, 0));

            // The four inputs (INPUT00..03) have the same fields; the inputs page moves its tags
            // between them.
            for (int input = 0; input < 4; input++)
            {
                // D2 pads the number to two digits, which the enum names need. For example, input
                // = 2 gives "CFG_INPUT02_", so TYPE resolves to
                // LINK_MUSICCONTROL4CFG_INPUT02_TYPE.
                string prefix = "CFG_INPUT" + input.ToString("D2") + "_";
                // Thirteen settings are added per input, 52 across the four inputs. Each composed
                // name must exist in Links, or addSetting throws.
                addSetting(prefix + "TYPE", "DTYPE_BOOL_NONC", "VTYPE_BOOL", 0, 1);
                // Input FUNCTION is narrowed to raw 0 to 3.
                addSetting(prefix + "FUNCTION", "DTYPE_MC4_FUNCTION", "VTYPE_UCHAR", 0, 3);
                addSetting(prefix + "MELODYTYPE", "DTYPE_MC4_MELODYTYPE", "VTYPE_UCHAR", 0, 2);
                addSetting(prefix + "MELODYINDEX", "DTYPE_MC4_MELODYINDEX", "VTYPE_UCHAR", 0, 255);
                addSetting(prefix + "VOLUME", "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255);
                // Input PRIORITY is an on/off boolean. Alarm PRIORITY below is a full DTYPE_VALUE
                // byte instead.
                addSetting(prefix + "PRIORITY", "DTYPE_BOOL_ONOFF", "VTYPE_BOOL", 0, 1);
                addSetting(prefix + "RELAYLINK00", "DTYPE_MC4_RELAYLINK", "VTYPE_UCHAR", 0, 3);
                addSetting(prefix + "RELAYLINK01", "DTYPE_MC4_RELAYLINK", "VTYPE_UCHAR", 0, 3);
                // Drive time, delay and repeat are each 16-bit time values.
                addSetting(prefix + "DRIVETIME", "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535);
                addSetting(prefix + "DELAY", "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535);
                addSetting(prefix + "REPEAT", "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535);
                // Input names use the same two-part split as the device name.
                addSetting(prefix + "NAME___00", "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255);
                addSetting(prefix + "NAME___01", "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255);
            }

            // The 24 time clock programs (ALARM01..24) have the same fields; the time clock page
            // moves its tags between them.
            for (int alarm = 1; alarm <= 24; alarm++)
            {
                // Alarms count from 1, so the prefixes run from ALARM01_ to ALARM24_. A loop
                // starting at 0 would build ALARM00_ names, which addSetting could only resolve if
                // Links had such members.
                string prefix = "ALARM" + alarm.ToString("D2") + "_";
                // Alarm drive time is a 16-bit time value.
                addSetting(prefix + "DRIVETIME", "DTYPE_TIMESEC_5D0", "VTYPE_UI", 0, 65535);
                // The weekday field is one byte with the full 0 to 255 range.
                addSetting(prefix + "WEEKDAY", "DTYPE_MC4_WEEKDAY", "VTYPE_UCHAR", 0, 255);
                addSetting(prefix + "MELODYINDEX", "DTYPE_MC4_MELODYINDEX", "VTYPE_UCHAR", 0, 255);
                addSetting(prefix + "MELODYTYPE", "DTYPE_MC4_MELODYTYPE", "VTYPE_UCHAR", 0, 2);
                addSetting(prefix + "VOLUME", "DTYPE_MC4_VOLUME", "VTYPE_UCHAR", 0, 255);
                // Alarm PRIORITY is a full byte, unlike the boolean input PRIORITY.
                addSetting(prefix + "PRIORITY", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255);
                // Each alarm gets twelve hour/minute pairs, TIME00 to TIME11. For example, alarm 7
                // with time 3 builds ALARM07_TIME03_HOUR and ALARM07_TIME03_MIN. Each alarm adds 6
                // + 24 + 5 = 35 settings, 840 across all 24 alarms.
                for (int time = 0; time < 12; time++)
                {
                    // Hour and minute accept the full 0 to 255 byte range. These settings apply no
                    // 0 to 23 or 0 to 59 limit.
                    addSetting(prefix + "TIME" + time.ToString("D2") + "_HOUR", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255);
                    addSetting(prefix + "TIME" + time.ToString("D2") + "_MIN", "DTYPE_VALUE", "VTYPE_UCHAR", 0, 255);
                }
                addSetting(prefix + "NAME___00", "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255);
                addSetting(prefix + "NAME___01", "DTYPE_NAME", "VTYPE_ARRAY06", 0, 255);
                // The input link is a full byte.
                addSetting(prefix + "INPUTLINK", "DTYPE_MC4_INPUTLINK", "VTYPE_UCHAR", 0, 255);
                // Alarm relay links share the 0 to 3 range of the other relay link fields.
                addSetting(prefix + "RELAYLINK00", "DTYPE_MC4_RELAYLINK", "VTYPE_UCHAR", 0, 3);
                addSetting(prefix + "RELAYLINK01", "DTYPE_MC4_RELAYLINK", "VTYPE_UCHAR", 0, 3);
            }
        }

        /// <summary>
        /// Adds the setting of the link LINK_MUSICCONTROL4 + name.
        /// </summary>
        private void addSetting(string name, string dType, string vType, long min, long max)
        {
            // Prefixes LINK_MUSICCONTROL4 to the name and resolves it with Enum.Parse. That call
            // is case-sensitive and throws ArgumentException if Links has no member of that name,
            // so a misspelt name fails while settings load. For example, "ALARM24_VOLUME" becomes
            // LINK_MUSICCONTROL4ALARM24_VOLUME.
            Links link = (Links)Enum.Parse(typeof(Links), "LINK_MUSICCONTROL4" + name);
            // Appends in call order, so the generated settings come after all the fixed ones.
            this.DataSettings.Add(new DataSetting(link, dType, vType, min, max));
        }

        /// <summary>
        /// The melody types: none, internal, USB, external.
        /// </summary>
        public override string[] GetOptions(DataSetting ds)
        {
            // A null setting skips this test and goes to base.GetOptions. Only DataType is
            // compared, by exact string match, so every melody type field gets the same texts: per
            // key, phone/radio, intercom, input and alarm. The texts are looked up through
            // Interpreter.GetTranslation on each call, and a new array is returned every time.
            if (ds != null && ds.DataType == "DTYPE_MC4_MELODYTYPE")
                return new string[] { Interpreter.GetTranslation("txtNone"), Interpreter.GetTranslation("txtInternal"), Interpreter.GetTranslation("txtUSB"), Interpreter.GetTranslation("txtExtern") };
            // Every other data type, including the other MC4 types such as volume or relay link,
            // gets whatever the base implementation returns.
            return base.GetOptions(ds);
        }
    }
}
