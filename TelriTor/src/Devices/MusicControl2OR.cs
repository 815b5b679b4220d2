/*
 * Describes the MusicControl2OR variant with device ID 16897. Static ID and name members can be
 * read without an instance, and instance overrides return those values through the MusicControl2
 * base. GetTabPages builds a fresh ten-entry list on each call, every tab at LEVEL1, so a caller
 * may change the returned list without affecting later calls.
 */
using System.Collections.Generic;
using TelriTor.Login;
using TelriTor.Tabpages.MusicControl2;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Standard;

namespace TelriTor.Devices
{
    public class MusicControl2OR : MusicControl2
    {
        #region Definition

        public static int DeviceID
        {
            get { return 16897; }
        }

        /// <summary>
        /// Returns the static value, so both lookups give 16897.
        /// </summary>
        public override int DeviceId
        {
            get { return DeviceID; }
        }

        public static string GarrevexName
        {
            get { return "MusicControl2OR"; }
        }

        public override string DeviceType
        {
            get { return "MusicControl2OR"; }
        }

        public override string DeviceTypeName
        {
            get { return "DEVICE_GARREVEX_MUSICCONTROL2"; }
        }

        #endregion

        #region UI

        /// <summary>
        /// Adds planned-alarm and clock pages at 7 and 8 after the factory page, which moves backup
        /// to index 9; each index follows list order.
        /// </summary>
        public override List<TabDef> GetTabPages()
        {
            List<TabDef> list = new List<TabDef>
            {
                new TabDef(0, typeof (tabPageGeneral), enmLoginLevel.LEVEL1),
                new TabDef(1, typeof (tabPageMusicControl2Volume), enmLoginLevel.LEVEL1),
                new TabDef(2, typeof (tabPageMusicControl2DriveTimes), enmLoginLevel.LEVEL1),
                new TabDef(3, typeof (tabPageMusicControl2IO), enmLoginLevel.LEVEL1),
                new TabDef(4, typeof (tabPageMusicControl2Phone), enmLoginLevel.LEVEL1),
                new TabDef(5, typeof (tabPageMusicControl2Melody), enmLoginLevel.LEVEL1),
                new TabDef(6, typeof (tabPageMusicControl2Factory), enmLoginLevel.LEVEL1),
                new TabDef(7, typeof(tabPageMusicControl2PlannedAlarms), enmLoginLevel.LEVEL1),
                new TabDef(8, typeof(tabPageClock), enmLoginLevel.LEVEL1),
                new TabDef(9, typeof(tabPageBackup), enmLoginLevel.LEVEL1),
            };

            return list;
        }

        #endregion
    }
}
