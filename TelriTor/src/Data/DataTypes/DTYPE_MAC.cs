/*
 * Converts between byte arrays and dash-separated uppercase hex text for MAC values, overriding
 * the DataType string conversions; both directions return null when the input does not fit.
 */
using System;

namespace TelriTor.Data.DataTypes
{
    public class DTYPE_MAC : DataType
    {
        

        public override string ConvertToString(object objectValue)
        {
            if (objectValue is Array)
            {
                Array objectByteArray = (Array)objectValue;
                if (objectByteArray.GetType().GetElementType() == typeof(byte))
                {
                    byte[] macBytes = (byte[])objectByteArray;
                    // Arrays shorter than six bytes give null, while longer ones are written out
                    // in full, one hex pair per byte.
                    if (macBytes.Length >= 6)
                    {
                        string strMAC = "";
                        foreach (byte b in macBytes)
                        {
                            // A dash goes before every byte except the first, so {0x00, 0x1A,
                            // 0xFF, ...} becomes "00-1A-FF-...".
                            if (strMAC != "")
                                strMAC += '-';
                            strMAC += b.ToString("X2");
                        }
                        return strMAC;
                    }
                }
            }
            return null;
        }

        public override object ConvertFromString(string stringValue, Type t)
        {
            // Only a request for an Array result is parsed, and any other target type returns
            // null.
            if (t == typeof(Array))
            {
                byte[] macBytes = new byte[6];
                string[] macSplitted = stringValue.Split('-');
                int index = 0;
                if (macSplitted.Length == 6)
                {
                    try
                    {
                        foreach (string str in macSplitted)
                        {
                            // Each part is read as base 16, so "1A" becomes 26, and a non-hex part
                            // or one above FF returns null.
                            try { macBytes[index] = Convert.ToByte(str, 16); }
                            catch { return null; }
                            index++;
                        }
                        return macBytes;
                    }
                    catch
                    {
                        return null;
                    }
                }
            }
            return null;
        }
    }
}
