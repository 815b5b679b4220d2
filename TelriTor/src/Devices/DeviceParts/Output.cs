using TelriTor.Translation;

namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// An output of a device. Its state is one bit of the status link's value; the device hands
    /// the status replies to ProcessData.
    /// </summary>
    public class Output
    {
        /// <summary>
        /// Handler of EventStatusChanged.
        /// </summary>
        public delegate void EventStatusChangedDelegate(Output output);

        /// <summary>
        /// Raised when the output goes on or off.
        /// </summary>
        public event EventStatusChangedDelegate EventStatusChanged;

        private bool active;

        /// <summary>
        /// Name of the output on the device, e.g. "Lock 1".
        /// </summary>
        public string DeviceName { get; private set; }

        /// <summary>
        /// Name the user gave the output.
        /// </summary>
        public string CustomName { get; set; }

        /// <summary>
        /// Link whose value holds the output's state.
        /// </summary>
        public int StatusLink { get; private set; }

        /// <summary>
        /// Size in bytes of the status link's value.
        /// </summary>
        public int StatusBytes { get; private set; }

        /// <summary>
        /// Bit of the status value that is this output (0 = lowest).
        /// </summary>
        public int Bit { get; private set; }

        /// <summary>
        /// True while the output is on.
        /// </summary>
        public bool Active
        {
            get { return active; }
        }

        /// <summary>
        /// State as text (on/off).
        /// </summary>
        public string Status
        {
            get { return Interpreter.GetTranslation(active ? "txtOn" : "txtOff"); }
        }

        public Output(string deviceName, int statusLink, int statusBytes, int bit)
        {
            DeviceName = deviceName;
            CustomName = "";
            StatusLink = statusLink;
            StatusBytes = statusBytes;
            Bit = bit;
        }

        /// <summary>
        /// Takes the status link's value (little-endian) and raises EventStatusChanged when the
        /// output's bit changed.
        /// </summary>
        public void ProcessData(byte[] data)
        {
            if (data == null || Bit / 8 >= data.Length)
                return;
            bool newActive = (data[Bit / 8] & (1 << (Bit % 8))) != 0;
            if (newActive != active)
            {
                active = newActive;
                EventStatusChanged?.Invoke(this);
            }
        }

        public override string ToString()
        {
            return DeviceName;
        }
    }
}
