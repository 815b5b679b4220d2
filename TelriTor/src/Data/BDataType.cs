namespace TelriTor.Data
{
    /// <summary>
    /// Data type names (what a value means) for settings made in code; the name is what
    /// DataSetting.DataType holds.
    /// </summary>
    public enum BDataType
    {
        DTYPE_VALUE,
        DTYPE_NAME,
        DTYPE_IP,
        DTYPE_MAC,
        DTYPE_HEXVALUE,
    }
}
