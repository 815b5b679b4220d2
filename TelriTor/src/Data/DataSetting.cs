using System;
using System.Globalization;
using System.Text;

namespace TelriTor.Data
{
    /// <summary>
    /// Describes one link of a device: its number and name, the data type (DTYPE_…, what the
    /// value means) and the variable type (VTYPE_…, how many bytes it takes), and its range.
    /// </summary>
    public class DataSetting
    {
        /// <summary>
        /// Latin-1: one byte per character, both ways.
        /// </summary>
        private static readonly Encoding textEncoding = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// The link number.
        /// </summary>
        public int Link { get; set; }

        /// <summary>
        /// The link name, e.g. "LINK_SCANKEY2CFG_NAME___00".
        /// </summary>
        public string LinkName { get; set; }

        /// <summary>
        /// The data type name, e.g. "DTYPE_IP".
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// The variable type name, e.g. "VTYPE_UI".
        /// </summary>
        public string VariableType { get; set; }

        /// <summary>
        /// Lowest valid value.
        /// </summary>
        public long Min { get; set; }

        /// <summary>
        /// Highest valid value.
        /// </summary>
        public long Max { get; set; }

        /// <summary>
        /// Texts of the values 0, 1, …; null when the value is shown as it is.
        /// </summary>
        public string[] Options { get; set; }

        /// <summary>
        /// Number of data bytes the variable type takes: UCHAR and BOOL 1, UI and SI 2, ULONG 4,
        /// ARRAYnn nn. VTYPE_UNKNOWN has no fixed size and gives 0.
        /// </summary>
        public int DataBytes
        {
            get { return GetDataBytes(VariableType); }
        }

        /// <summary>
        /// A setting without link, used only to convert values of the given types.
        /// </summary>
        public DataSetting(string dType, string vType)
            : this(0, null, dType, vType, 0, 0)
        {
        }

        /// <summary>
        /// A setting for the link; its name is the enum member's name.
        /// </summary>
        public DataSetting(Enum link, string dType, string vType)
            : this(link, dType, vType, 0, 0)
        {
        }

        /// <summary>
        /// A setting for the link with its range; its name is the enum member's name.
        /// </summary>
        public DataSetting(Enum link, string dType, string vType, long min, long max)
            : this(Convert.ToInt32(link), link.ToString(), dType, vType, min, max)
        {
        }

        /// <summary>
        /// A setting for the link number and name with its range.
        /// </summary>
        public DataSetting(int link, string linkName, string dType, string vType, long min, long max)
        {
            Link = link;
            LinkName = linkName;
            DataType = dType;
            VariableType = vType;
            Min = min;
            Max = max;
        }

        /// <summary>
        /// A copy that can be changed (Max, Options) without touching the device's table.
        /// </summary>
        public DataSetting Clone()
        {
            return (DataSetting)MemberwiseClone();
        }

        /// <summary>
        /// Size in bytes of a variable type name; 0 when it has no fixed size.
        /// </summary>
        public static int GetDataBytes(string vType)
        {
            switch (vType)
            {
                case "VTYPE_UCHAR":
                case "VTYPE_BOOL":
                    return 1;
                case "VTYPE_UI":
                case "VTYPE_SI":
                    return 2;
                case "VTYPE_ULONG":
                    return 4;
            }
            int size;
            if (vType != null && vType.StartsWith("VTYPE_ARRAY") && int.TryParse(vType.Substring(11), out size))
                return size;
            return 0;
        }

        /// <summary>
        /// True when the value is text (DTYPE_NAME).
        /// </summary>
        public bool IsString
        {
            get { return DataType == "DTYPE_NAME"; }
        }

        /// <summary>
        /// The bytes as a number, little-endian; VTYPE_SI is signed. Up to 8 bytes are used.
        /// </summary>
        public long ConvertDataArrayToValue(byte[] data)
        {
            if (data == null || data.Length == 0)
                return 0;
            int size = DataBytes;
            if (size == 0 || size > data.Length)
                size = data.Length;
            if (size > 8)
                size = 8;
            long value = 0;
            for (int i = size - 1; i >= 0; i--)
                value = (value << 8) | data[i];
            if (VariableType == "VTYPE_SI")
                value = (short)value;
            return value;
        }

        /// <summary>
        /// The bytes as text for the data type: an IP as "a.b.c.d", a MAC as "00-1A-…", a name as
        /// its characters up to the first 0, a hex value in hex, any other as its number. Returns
        /// null when the bytes do not fit the type.
        /// </summary>
        public string ConvertDataArrayToString(byte[] data)
        {
            if (data == null)
                return null;
            switch (DataType)
            {
                case "DTYPE_IP":
                    if (data.Length < 4)
                        return null;
                    return data[0] + "." + data[1] + "." + data[2] + "." + data[3];
                case "DTYPE_NAME":
                    {
                        int length = Array.IndexOf(data, (byte)0);
                        if (length < 0)
                            length = data.Length;
                        return textEncoding.GetString(data, 0, length);
                    }
                case "DTYPE_HEXVALUE":
                    {
                        StringBuilder sb = new StringBuilder();
                        int size = DataBytes == 0 ? data.Length : Math.Min(DataBytes, data.Length);
                        for (int i = size - 1; i >= 0; i--)
                            sb.Append(data[i].ToString("X2"));
                        return sb.ToString();
                    }
            }
            DataType dt = TelriTor.Data.DataType.Get(DataType);
            if (dt != null && dt.GetType() != typeof(TelriTor.Data.DataType) && !(dt is DataTypes.DTYPE_VALUE))
            {
                return dt.ConvertToString(data);
            }
            if (data.Length == 0)
                return null;
            if (data.Length > 8)
            {
                // Arrays longer than a number: the bytes one by one.
                StringBuilder sb = new StringBuilder();
                foreach (byte b in data)
                {
                    if (sb.Length > 0)
                        sb.Append(' ');
                    sb.Append(b.ToString(CultureInfo.InvariantCulture));
                }
                return sb.ToString();
            }
            return ConvertDataArrayToValue(data).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The text as bytes for the data type, the reverse of ConvertDataArrayToString. A number
        /// takes DataBytes bytes (little-endian). Returns null when the text does not fit.
        /// </summary>
        public byte[] ConvertStringToDataArray(string value)
        {
            if (value == null)
                return null;
            switch (DataType)
            {
                case "DTYPE_IP":
                    {
                        string[] parts = value.Trim().Split('.');
                        if (parts.Length != 4)
                            return null;
                        byte[] ip = new byte[4];
                        for (int i = 0; i < 4; i++)
                            if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out ip[i]))
                                return null;
                        return ip;
                    }
                case "DTYPE_NAME":
                    return textEncoding.GetBytes(value);
                case "DTYPE_HEXVALUE":
                    {
                        long hex;
                        string s = value.Trim();
                        if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                            s = s.Substring(2);
                        if (!long.TryParse(s, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hex))
                            return null;
                        return ConvertValueToDataArray(hex);
                    }
            }
            DataType dt = TelriTor.Data.DataType.Get(DataType);
            if (dt != null && dt.GetType() != typeof(TelriTor.Data.DataType) && !(dt is DataTypes.DTYPE_VALUE))
            {
                return dt.ConvertFromString(value, typeof(Array)) as byte[];
            }
            long number;
            if (!long.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                return null;
            return ConvertValueToDataArray(number);
        }

        /// <summary>
        /// The number as DataBytes little-endian bytes (4 when the type has no fixed size).
        /// </summary>
        public byte[] ConvertValueToDataArray(long value)
        {
            int size = DataBytes;
            if (size == 0)
                size = 4;
            byte[] data = new byte[size];
            for (int i = 0; i < size && i < 8; i++)
                data[i] = (byte)(value >> (8 * i));
            return data;
        }

        public override string ToString()
        {
            return LinkName + " (" + Link + ") " + DataType + " " + VariableType + " [" + Min + ".." + Max + "]";
        }
    }
}
