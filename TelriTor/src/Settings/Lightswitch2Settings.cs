using System;
using System.Collections.Generic;

namespace TelriTor.Settings
{
    /// <summary>
    /// What the LightSwitch2 overview shows (Sensor1, Sensor2, DesiredTemp, Outputs).
    /// </summary>
    [Serializable]
    public class Lightswitch2Settings
    {
        /// <summary>
        /// Shown parts of the overview, by name.
        /// </summary>
        public OverviewSettingList OverviewSettings { get; set; }

        public Lightswitch2Settings()
        {
            OverviewSettings = new OverviewSettingList();
        }
    }
}
