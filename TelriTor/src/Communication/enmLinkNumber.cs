using TelriTor.Devices;

namespace TelriTor.Communication
{
    /// <summary>
    /// The bus links every device answers, used by the device search. CONNECT is the old-standard
    /// connect (the version request, as frmChangeSerial sends it; 0x7FFC is the new one); the
    /// version reply holds the serial number (3 bytes) and the version (2 bytes). SEARCH_DEVICE is
    /// the broadcast that every device answers with serial (3 bytes) and device id (2 bytes), as in
    /// frmTestSniConnection's device search.
    /// </summary>
    public enum enmLinkNumber
    {
        CONNECT = GarrevexDevice.LINK_VERSIONINFO,
        VERSIONINFO = GarrevexDevice.LINK_VERSIONINFO,
        DETECT_DEVICE = 129,
        GETNAME_CONT = 133,
        GETNAME_DONE = 134,
        SEARCH_DEVICE = 146,
    }
}
