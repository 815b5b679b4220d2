using TelriTor.Devices.DeviceParts;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// The Get links are used for reading and the Set links for writing, and the two may be
    /// different addresses for the same keycode.
    /// </summary>
    public interface IKeycodeDevice
    {
        /// <summary>
        /// Mastercode getter
        /// </summary>
        int MasterCode { get; }
        
        /// <summary>
        /// Get the link to the code of the keycode
        /// </summary>
        /// <param name="code">Keycode to use</param>
        /// <returns>ModBusAddress to the keycode</returns>
        int GetKeycodeCodeLink(KeyCode code);
        
        /// <summary>
        /// Get the link to the output of the keycode
        /// </summary>
        /// <param name="code">Keycode to use</param>
        /// <returns>ModBusAddress to the output</returns>
        int GetKeycodeOutputLink(KeyCode code);

        /// <summary>
        /// Set the link to the code of the keycode
        /// </summary>
        /// <param name="code">Keycode to use</param>
        /// <returns>The link to save the code to</returns>
        int SetKeycodeCodeLink(KeyCode code);

        /// <summary>
        /// Set the link to the output of the keycode
        /// </summary>
        /// <param name="code">Keycode to use</param>
        /// <returns>The link to save the output to</returns>
        int SetKeycodeOutputLink(KeyCode code);
    }
}
