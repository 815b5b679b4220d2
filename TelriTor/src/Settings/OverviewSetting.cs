using System;

namespace TelriTor.Settings
{
    /// <summary>
    /// One named on/off value.
    /// </summary>
    [Serializable]
    public class OverviewSetting
    {
        /// <summary>
        /// Name of the value.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The value.
        /// </summary>
        public bool Value { get; set; }
    }
}
