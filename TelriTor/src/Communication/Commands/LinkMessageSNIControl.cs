namespace TelriTor.Communication.Commands
{
    /// <summary>
    /// SNI action links that Sni.Links does not hold. The network load reply has 6 bytes: byte 4
    /// the CAN load and byte 5 the LAN load, in percent.
    /// </summary>
    public enum LinkMessageSNIControl
    {
        ACT_XPORTCANLAN_REQUEST_NETWORK_LOAD = 0x7C82,
    }
}
