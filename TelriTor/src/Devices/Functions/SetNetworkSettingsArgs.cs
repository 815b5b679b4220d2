namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Progress and result of INetworkDevice.SetNetworkSettings, handed to its callback.
    /// </summary>
    public class SetNetworkSettingsArgs
    {
        /// <summary>
        /// Where the change stands.
        /// </summary>
        public enum enmStatus { SETTING, DONE, ERROR }

        /// <summary>
        /// Why it failed.
        /// </summary>
        public enum enmError { NONE, NO_RESPONSE, INVALID_SETTINGS, EXCEPTION }

        /// <summary>
        /// Where the change stands.
        /// </summary>
        public enmStatus Status { get; set; }

        /// <summary>
        /// Why it failed; NONE when it did not.
        /// </summary>
        public enmError Error { get; set; }
    }
}
