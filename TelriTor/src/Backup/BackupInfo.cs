/*
 * Describes a device's backups for XML serialization: its name and id, both empty strings by
 * default, and a list of BackupTemplate entries that starts empty.
 */
using System.Collections.Generic;
using TelriTor.Backup;
using System.Xml.Serialization;

namespace TelriTor.Backup
{
    [XmlInclude(typeof(BackupInfo))]
    public class BackupInfo
    {
        private string garrevexDeviceName = "";
        private string garrevexDeviceId = "";
        private List<BackupTemplate> backupTemplates = new List<BackupTemplate>();

        public string GarrevexDeviceName
        {
            get { return garrevexDeviceName; }
            set { garrevexDeviceName = value; }
        }

        public string GarrevexDeviceId
        {
            get { return garrevexDeviceId; }
            set { garrevexDeviceId = value; }
        }

        /// <summary>
        /// The setter stores the given list reference as is, replacing the initial empty list.
        /// </summary>
        public List<BackupTemplate> BackupTemplates
        {
            get { return backupTemplates; }
            set { backupTemplates = value; }
        }
    }
}
