/*
 * Describes the MusicControl2R variant with device ID 16904, using static ID and name members,
 * instance overrides that return the same values, and its tab page list. GetTabPages returns a new
 * seven-entry list on each call, with all tabs at LEVEL1.
 */
using System.Collections.Generic;
using TelriTor.Login;
using TelriTor.Tabpages.MusicControl2;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Standard;

namespace TelriTor.Devices
{
    public class MusicControl2R : MusicControl2
    {
        #region Definition

        public static int DeviceID
        {
            get { return 16904; }
        }

        /// <summary>
        /// Returns the static value, so both lookups give 16904.
        /// </summary>
        public override int DeviceId
        {
            get { return DeviceID; }
        }

        public static string GarrevexName
        {
            get { return "MusicControl2R"; }
        }

        public override string DeviceType
        {
            get { return "MusicControl2R"; }
        }

        public override string DeviceTypeName
        {
            get { return "DEVICE_GARREVEX_MUSICCONTROL2R"; }
        }

        #endregion

        #region UI

        /// <summary>
        /// Omits the drive-times, phone and melody pages, so IO, factory, planned alarms and clock
        /// sit at indexes 2 to 5 and backup at 6.
        /// </summary>
        public override List<TabDef> GetTabPages()
        {
            List<TabDef> list = new List<TabDef>
            {
                new TabDef(0, typeof (tabPageGeneral), enmLoginLevel.LEVEL1),
                new TabDef(1, typeof (tabPageMusicControl2Volume), enmLoginLevel.LEVEL1),
                new TabDef(2, typeof (tabPageMusicControl2IO), enmLoginLevel.LEVEL1),
                new TabDef(3, typeof (tabPageMusicControl2Factory), enmLoginLevel.LEVEL1),
                new TabDef(4, typeof(tabPageMusicControl2PlannedAlarms), enmLoginLevel.LEVEL1),
                new TabDef(5, typeof(tabPageClock), enmLoginLevel.LEVEL1),
                new TabDef(6, typeof(tabPageBackup), enmLoginLevel.LEVEL1),
            };

            return list;
        }

        #endregion
    }
}
