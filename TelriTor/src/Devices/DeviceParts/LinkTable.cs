using System;
using System.Collections.Generic;
using System.Linq;
using TelriTor.Data;

namespace TelriTor.Devices.DeviceParts
{
    /// <summary>
    /// Builds a device's settings from its Links enum, for the devices whose link table is only
    /// that enum (Scankey, Multicom). A field is as wide as the gap to the next link, as the enum
    /// comments state; action links (name part "ACT_") carry data of any length. The data type
    /// comes from the first rule whose name part the link name contains.
    /// </summary>
    public static class LinkTable
    {
        /// <summary>
        /// One naming rule: a link whose name contains NamePart gets DataType, and ValueType when
        /// that is given (else the type that fits its width).
        /// </summary>
        public class Rule
        {
            public string NamePart;
            public string DataType;
            public string ValueType;

            public Rule(string namePart, string dataType, string valueType = null)
            {
                NamePart = namePart;
                DataType = dataType;
                ValueType = valueType;
            }
        }

        /// <summary>
        /// The rules every device shares; a device's own rules are tried first.
        /// </summary>
        private static readonly Rule[] commonRules =
        {
            new Rule("NAME___", "DTYPE_NAME", "VTYPE_ARRAY06"),
            new Rule("SERIALNR", "DTYPE_SERIALNR"),
            new Rule("CFG_DEVICEID", "DTYPE_DEVICEID"),
            new Rule("CFG_DEVICENR", "DTYPE_DEVICENR"),
            new Rule("DEBUGLEVEL", "DTYPE_DEBUGLEVEL"),
            new Rule("CANSPEED", "DTYPE_CANSPEED"),
            new Rule("CANBUSSPEED", "DTYPE_CANSPEED"),
            new Rule("RESERVED", "DTYPE_RESERVED"),
        };

        public static List<DataSetting> Build(Type linksType, params Rule[] rules)
        {
            List<DataSetting> settings = new List<DataSetting>();
            List<Enum> links = Enum.GetValues(linksType).Cast<Enum>().OrderBy(l => Convert.ToInt32(l)).ToList();
            for (int i = 0; i < links.Count; i++)
            {
                string name = links[i].ToString();
                int size = i + 1 < links.Count ? Convert.ToInt32(links[i + 1]) - Convert.ToInt32(links[i]) : 1;
                string vType;
                if (name.Contains("ACT_"))
                    vType = "VTYPE_UNKNOWN";
                else
                {
                    switch (size)
                    {
                        case 2: vType = "VTYPE_UI"; break;
                        case 3: vType = "VTYPE_ARRAY03"; break;
                        case 4: vType = "VTYPE_ULONG"; break;
                        case 6: vType = "VTYPE_ARRAY06"; break;
                        default: vType = "VTYPE_UCHAR"; break;
                    }
                }

                string dType = "DTYPE_VALUE";
                Rule rule = rules.Concat(commonRules).FirstOrDefault(r => name.Contains(r.NamePart));
                if (rule != null && !(name.Contains("ACT_") && rule.ValueType == null))
                {
                    dType = rule.DataType;
                    vType = rule.ValueType ?? vType;
                }
                settings.Add(new DataSetting(links[i], dType, vType));
            }
            return settings;
        }
    }
}
