using System.Collections.Generic;
using TelriTor.Devices.DeviceParts;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Multicom;
using TelriTor.Tabpages.Standard;
using static TelriTor.Tabpages.TabDefinition;

namespace TelriTor.Devices
{
    /// <summary>
    /// Base of the CAN-bus intercoms (Multicom2): the settings built from the device's Links enum
    /// and the pages shown for it.
    /// </summary>
    public abstract class Multicom : GarrevexDevice
    {
        /// <summary>
        /// Function of the block-out input (BLOCKOUTFUNCTION): block the intercom, or act as a
        /// second open input.
        /// </summary>
        public enum enmBlockFunction
        {
            BLOCK_OUT = 0,
            SECOND_OPEN = 1,
        }

        /// <summary>
        /// The settings of the subclass's nested Links enum (see LinkTable), with the data types
        /// Multicom4 uses for the same fields.
        /// </summary>
        protected override void loadDataSettings()
        {
            base.loadDataSettings();
            System.Type links = GetType().GetNestedType("Links");
            if (links == null)
                return;
            DataSettings.AddRange(LinkTable.Build(links,
                new LinkTable.Rule("CFG_BOOL", "DTYPE_BOOL_ONOFF", "VTYPE_BOOL"),
                new LinkTable.Rule("TYPE", "DTYPE_BOOL_NONC", "VTYPE_BOOL"),
                new LinkTable.Rule("RINGCOUNT", "DTYPE_MC2_RINGCOUNT"),
                new LinkTable.Rule("EXTIOFUNCTION", "DTYPE_MC2_EXTIO"),
                new LinkTable.Rule("CFG_OPENFUNCTION", "DTYPE_MC2_OPENFUNC"),
                new LinkTable.Rule("BLOCKOUTFUNCTION", "DTYPE_MC2_BLOUTFUNC"),
                new LinkTable.Rule("BUSYTIMEDIFF", "DTYPE_MC2_BUSYTIMEDIFF"),
                new LinkTable.Rule("DRIVERTIME", "DTYPE_TIMEMIN_5D0"),
                new LinkTable.Rule("SILENCETIMEOUT", "DTYPE_TIMESEC_5D0"),
                new LinkTable.Rule("KEYLOCKCODE", "DTYPE_MC2_KEYLOCKCODE"),
                new LinkTable.Rule("CFG_UNLOCK", "DTYPE_MC2_UCODE"),
                new LinkTable.Rule("KEYLOCKLINKOUT", "DTYPE_MC2_KEYLOCKLNKOUT"),
                new LinkTable.Rule("KEYLOCKLINKDN", "DTYPE_MC2_KEYLOCKLNKDN"),
                new LinkTable.Rule("CFG_SPEAKTIME", "DTYPE_MC2_TIMESEC_3D0"),
                new LinkTable.Rule("TIME", "DTYPE_TIMESEC_5D0")));
        }

        public override List<TabDef> GetTabPages()
        {
            List<TabDef> tabpages = new List<TabDef>();
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageGeneral), Login.enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageMulticomPhone), Login.enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageMulticomUnlock), Login.enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageMulticomDriver), Login.enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageMulticomIO), Login.enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageMulticomFactory), Login.enmLoginLevel.LEVEL1));
            tabpages.Add(new TabDef(tabpages.Count, typeof(tabPageBackup), Login.enmLoginLevel.LEVEL1));
            return tabpages;
        }
    }
}
