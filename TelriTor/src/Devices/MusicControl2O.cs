/*
 * Describes one MusicControl2 variant: a fixed numeric device ID, a type string, a display key,
 * and the tab pages its editor shows. Static members give the ID and name without an instance, and
 * the overrides return the same values through the MusicControl2 base type. GetTabPages builds a
 * new eight-entry list on each call, with every tab at LEVEL1.
 */
using System.Collections.Generic;
using TelriTor.Login;
using TelriTor.Tabpages.MusicControl2;
using static TelriTor.Tabpages.TabDefinition;
using TelriTor.Tabpages.General;
using TelriTor.Tabpages.Standard;

namespace TelriTor.Devices
{
    public class MusicControl2O : MusicControl2
    {
        #region Definition

        public static int DeviceID
        {
            get { return 16905; }
        }

        /// <summary>
        /// Forwards to the static DeviceID, so the instance and static values always agree and
        /// 16905 is kept in one place.
        /// </summary>
        public override int DeviceId
        {
            get { return DeviceID; }
        }

        public static string GarrevexName
        {
            get { return "MusicControl2O"; }
        }

        /// <summary>
        /// Must match GarrevexName; DeviceTypeName carries its own display key for this variant.
        /// </summary>
        public override string DeviceType
        {
            get { return "MusicControl2O"; }
        }

        public override string DeviceTypeName
        {
            get { return "DEVICE_GARREVEX_MUSICCONTROL2O"; }
        }

        #endregion

        #region UI

        /// <summary>
        /// Indexes run 0 to 7 in list order, with backup last; unlike the OR and R variants, this
        /// list has no planned-alarm or clock page.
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
                new TabDef(7, typeof(tabPageBackup), enmLoginLevel.LEVEL1),
            };

            return list;
        }

        #endregion
    }
}
