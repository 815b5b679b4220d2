namespace TelriTor.Data
{
    /// <summary>
    /// Variable type names (how many bytes a value takes); the name is what
    /// DataSetting.VariableType holds.
    /// </summary>
    public enum BVariableType
    {
        VTYPE_UNKNOWN,
        VTYPE_BOOL,
        VTYPE_UCHAR,
        VTYPE_UI,
        VTYPE_SI,
        VTYPE_ULONG,
        VTYPE_ARRAY02,
        VTYPE_ARRAY03,
        VTYPE_ARRAY04,
        VTYPE_ARRAY06,
    }
}
