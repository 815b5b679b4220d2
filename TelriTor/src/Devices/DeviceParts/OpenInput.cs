namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// An input that opens (unlocks): writing its drive link does what the input does.
    /// </summary>
    public class OpenInput : Input
    {
        /// <summary>
        /// Handler of EventEnabledChanged.
        /// </summary>
        public delegate void EventEnabledChandedDelegate(OpenInput input);

        /// <summary>
        /// Raised when Enabled changes.
        /// </summary>
        public event EventEnabledChandedDelegate EventEnabledChanged;

        private bool enabled = true;

        /// <summary>
        /// Link that opens.
        /// </summary>
        public int DriveLink { get; private set; }

        /// <summary>
        /// Link of the input's setting; 0 when it has none.
        /// </summary>
        public int ConfigLink { get; private set; }

        /// <summary>
        /// False while the device's settings do not use the input.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled != value)
                {
                    enabled = value;
                    EventEnabledChanged?.Invoke(this);
                }
            }
        }

        public OpenInput(string deviceName, int driveLink, int configLink)
            : base(deviceName)
        {
            DriveLink = driveLink;
            ConfigLink = configLink;
        }
    }
}
