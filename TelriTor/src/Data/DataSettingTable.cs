/*
 * Pairs a list of data settings with a software version. The parameterless constructor leaves
 * SoftwareVersion null, and the other builds it from the given text.
 */
using System.Collections.Generic;
using TelriTor.Tools.Types;

namespace TelriTor.Data
{
    public class DataSettingTable
    {
        public List<DataSetting> DataSettings { get; set; }

        public SoftwareVersion SoftwareVersion { get; set; }

        public DataSettingTable()
        {
            DataSettings = new List<DataSetting>();
        }

        public DataSettingTable(string swVersion)
        {
            SoftwareVersion = new SoftwareVersion(swVersion);
            DataSettings = new List<DataSetting>();
        }
    }
}
