namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// The licence codes a device (SNI, SNI4, MusicControl4) can carry. A code is present only
    /// when the device reports it; codes are written to the device by SetDeviceCode, which the
    /// device checks itself.
    /// </summary>
    public static class License
    {
        /// <summary>
        /// The licence codes, by the number the device stores. 0 is an empty slot.
        /// </summary>
        public enum Code
        {
            NoLicense = 0,
            None = NoLicense,
            LogLicense = 1,
            HourRegistration = 2,
            HourReg = HourRegistration,
            HourReg196Flow = 3,
            MultiUserLicense = 4,
            AppLicense = 5,
            NetworkInterface = 6,
            SNI2 = 7,
            SNI8 = 8,
            BUC2 = 9,
            OFDM1000 = 10,
            OFDM2100 = 11,
        }

        /// <summary>
        /// Confirm code per slot, sent with a new code so the device accepts the change of that
        /// slot. The device's own values are not in the code; the device refuses what it does not
        /// accept.
        /// </summary>
        public static readonly int[] CodeConfirm = new int[8];

        /// <summary>
        /// The code with its name and programming key. The programming keys are not in the code
        /// and none is made here (-1); the device itself checks every code written to it.
        /// </summary>
        public static LicenseCode GetLicenceCode(Code code)
        {
            return new LicenseCode(code, -1);
        }
    }
}
