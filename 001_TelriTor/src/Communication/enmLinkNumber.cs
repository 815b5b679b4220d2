namespace TelriTor.Communication
{
    /// <summary>
    /// The bus links every device answers, used by the device search. CONNECT is the old-standard
    /// connect (the serial number request, as frmChangeSerial sends it; 0x7FFC is the new one),
    /// SEARCH_DEVICE the broadcast that every device answers with serial (3 bytes) and device id
    /// (2 bytes), as in frmTestSniConnection's device search.
    /// </summary>
    public enum enmLinkNumber
    {
        CONNECT = 128,
        DETECT_DEVICE = 129,
        VERSIONINFO = 132,
        GETNAME_CONT = 133,
        GETNAME_DONE = 134,
        SEARCH_DEVICE = 146,
    }
}
