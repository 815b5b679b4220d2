namespace TelriTor.Communication
{
    /// <summary>
    /// The bus links of the connection test. LINK_ASK_SERIAL_NR and LINK_ASK_DEVICE_ID are answered
    /// with serial (3 bytes) and device id (2 bytes), the second as the device search.
    /// </summary>
    public enum LinkNames
    {
        LINK_SEND_DEVICE_NUMBER = enmLinkNumber.DETECT_DEVICE,
        LINK_ASK_ACTIVE_CHANGED = 135,
        LINK_ASK_NEWBAT = 136,
        LINK_ASK_OLDBAT = 137,
        LINK_ASK_DEVICE_ID = enmLinkNumber.SEARCH_DEVICE,
        LINK_ASK_SERIAL_NR = 147,
    }
}
