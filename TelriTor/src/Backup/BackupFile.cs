/*
 * Holds one device backup as public read-write properties for XML serialization: the device name
 * and id (both empty by default), the software version, a list of backup items and an extra-items
 * object.
 */
using System.Collections.Generic;
using TelriTor.Backup;
using TelriTor.Tools.Types;
using System.Xml.Serialization;

namespace TelriTor.Backup
{
    [XmlInclude(typeof(BackupFile))]
    public class BackupFile
    {
        private string deviceName = "";
        private string garrevexDeviceId = "";
        private SoftwareVersion swVersion;
        /// <summary>
        /// Starts empty; the setter swaps in whatever list it is given.
        /// </summary>
        private List<BackupItem> items = new List<BackupItem>();
        private BackupExtraItem extraItems;

        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        public string GarrevexDeviceId
        {
            get { return garrevexDeviceId; }
            set { garrevexDeviceId = value; }
        }

        /// <summary>
        /// Exposed as text: set builds a new SoftwareVersion from the string, and get calls its
        /// ToString.
        /// </summary>
        public string SoftwareVersion
        {
            get { return swVersion.ToString(); }
            set { swVersion = new SoftwareVersion(value); }
        }

        public List<BackupItem> BackupItems
        {
            get { return items; }
            set { items = value; }
        }


        public BackupExtraItem ExtraItems
        {
            get { return extraItems; }
            set { extraItems = value; }
        }

    }
}
