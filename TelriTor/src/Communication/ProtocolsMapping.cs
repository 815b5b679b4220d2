namespace TelriTor.Communication
{
    /// <summary>
    /// The channel byte of an SNI smart filter entry: the bus a device was last heard on (the bits
    /// of SNI4's channel mask, with LAN next), or 0 when it timed out.
    /// </summary>
    public enum ProtocolsMapping
    {
        BUS_TIMEOUT = 0x00,
        BUS_CAN1 = 0x01,
        BUS_CAN2 = 0x02,
        BUS_UART = 0x04,
        BUS_LAN = 0x08,
    }
}
