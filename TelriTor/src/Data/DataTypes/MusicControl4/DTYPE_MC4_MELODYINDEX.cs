/*
 * Registers byte as the only expected value type for this DTYPE_VALUE subclass.
 */
namespace TelriTor.Data.DataTypes.MusicControl4
{
    public class DTYPE_MC4_MELODYINDEX : DTYPE_VALUE
    {
        public DTYPE_MC4_MELODYINDEX()
        {
            expectedTypes.Add(typeof(byte));
        }
    }
}
