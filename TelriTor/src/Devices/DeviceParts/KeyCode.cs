namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// One keycode of a keylock: its position in the device's list and the code.
    /// </summary>
    public class KeyCode
    {
        /// <summary>
        /// Position of the keycode on the device, from 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The code digits.
        /// </summary>
        public string Code { get; set; }

        public KeyCode()
        {
        }

        public KeyCode(int index, string code)
        {
            Index = index;
            Code = code;
        }
    }
}
