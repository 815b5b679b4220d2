namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// An input of a device.
    /// </summary>
    public class Input
    {
        /// <summary>
        /// Name of the input on the device, e.g. "Open 1".
        /// </summary>
        public string DeviceName { get; private set; }

        /// <summary>
        /// Name the user gave the input.
        /// </summary>
        public string CustomName { get; set; }

        public Input(string deviceName)
        {
            DeviceName = deviceName;
            CustomName = "";
        }

        public override string ToString()
        {
            return DeviceName;
        }
    }
}
