namespace TelriTor.Communication
{
    /// <summary>
    /// The bus links of the connection test; the same links as enmLinkNumber where they agree.
    /// </summary>
    public enum LinkNames
    {
        LINK_ASK_SERIAL_NR = enmLinkNumber.CONNECT,
        LINK_SEND_DEVICE_NUMBER = enmLinkNumber.DETECT_DEVICE,
        LINK_ASK_ACTIVE_CHANGED = 135,
        LINK_ASK_NEWBAT = 136,
        LINK_ASK_OLDBAT = 137,
        LINK_ASK_DEVICE_ID = enmLinkNumber.SEARCH_DEVICE,
    }
}
