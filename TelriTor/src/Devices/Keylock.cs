namespace TelriTor.Devices
{
    /// <summary>
    /// Terms of the code keypad (keylock) of an intercom.
    /// </summary>
    public static class Keylock
    {
        /// <summary>
        /// Which code of the keypad is meant: none, the master code or the user code.
        /// </summary>
        public enum enmMasterCodeType
        {
            NONE,
            MASTER_CODE,
            USER_CODE,
        }
    }
}
