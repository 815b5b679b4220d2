using TelriTor.Devices.DeviceParts;

namespace TelriTor.Devices
{
    /// <summary>
    /// Multicom device. The code length decides how many digits the master code has.
    /// </summary>
    public interface IMulticom:IPhoneNumberContainer
    {
        event GarrevexDevice.EventGarrevexDeviceChangedDelegate EventCodeLengthChanged;

        /// <summary>
        /// Number of digits of the master-code (this is used in the link2GUI)
        /// </summary>
        int CodeLength { get; }

        /// <summary>
        /// Mastercode as an int and MasterCode as a string are separate members and differ only in
        /// case, so take care when renaming them.
        /// </summary>
        bool SaveMastercode { get; set; }
        int Mastercode { get; set; }

        string MasterCode { get; set; }

        bool DialDelayPresent { get; }
        string DialDelayLink(int index);

        /// <summary>
        /// Upper bound for the index in DialTimeLink.
        /// </summary>
        int DialTimeCount { get; }

        string DialTimeLink(int bellNr, int index);
    }
}
