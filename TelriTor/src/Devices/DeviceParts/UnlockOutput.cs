namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// An output that is driven when the device unlocks (a lock or relay), for the time held by
    /// its drive time link.
    /// </summary>
    public class UnlockOutput : Output
    {
        /// <summary>
        /// Link of the time the output is driven.
        /// </summary>
        public int DriveTimeLink { get; private set; }

        /// <summary>
        /// True when the user chose this output.
        /// </summary>
        public bool Checked { get; set; }

        public UnlockOutput(string deviceName, int statusLink, int statusBytes, int bit, int driveTimeLink)
            : base(deviceName, statusLink, statusBytes, bit)
        {
            DriveTimeLink = driveTimeLink;
        }
    }
}
