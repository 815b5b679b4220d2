using System;

namespace TelriTor.Settings
{
    /// <summary>
    /// How many keys (1..400) and groups (1..24) the Scankey pages show.
    /// </summary>
    [Serializable]
    public class Scankey2Settings
    {
        /// <summary>
        /// Number of keys shown.
        /// </summary>
        public int NrOfKeys { get; set; }

        /// <summary>
        /// Number of groups shown.
        /// </summary>
        public int NrOfGroups { get; set; }

        public Scankey2Settings()
        {
            NrOfKeys = 400;
            NrOfGroups = 24;
        }
    }
}
