namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Progress and result of INetworkDevice.GetNetworkSettings, handed to its callback: first
    /// with RETREIVING, then once with DONE (the addresses filled) or ERROR.
    /// </summary>
    public class GetNetworkSettingsArgs
    {
        /// <summary>
        /// Where the request stands.
        /// </summary>
        public enum enmStatus { RETREIVING, DONE, ERROR }

        /// <summary>
        /// Why it failed.
        /// </summary>
        public enum enmError { NONE, NO_RESPONSE, EXCEPTION }

        /// <summary>
        /// Where the request stands.
        /// </summary>
        public enmStatus Status { get; set; }

        /// <summary>
        /// Why it failed; NONE when it did not.
        /// </summary>
        public enmError Error { get; set; }

        /// <summary>
        /// Address the device uses now.
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// Address configured in the device (0.0.0.0 for automatic).
        /// </summary>
        public string ConfigIp { get; set; }

        /// <summary>
        /// Subnet mask.
        /// </summary>
        public string Subnet { get; set; }

        /// <summary>
        /// Gateway.
        /// </summary>
        public string Gateway { get; set; }

        /// <summary>
        /// DNS server.
        /// </summary>
        public string DNS { get; set; }
    }
}
