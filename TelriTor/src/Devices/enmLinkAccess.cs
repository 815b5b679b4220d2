namespace TelriTor.Devices
{
    /// <summary>
    /// What a user may do with a link.
    /// </summary>
    public enum enmLinkAccess
    {
        NO_ACCESS,
        READ_ONLY,
        READ_WRITE,
    }
}
