/*
 * Holds a software version string and a list of backup items, with settable public properties and
 * a parameterless constructor so XmlSerializer can write and read it. Equality and text form
 * depend on the version alone, so templates whose item lists differ still compare equal.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TelriTor.Backup
{
    [XmlInclude(typeof(BackupTemplate))]
    public class BackupTemplate
    {
        string softwareVersion = "";
        public string SoftwareVersion
        {
            get { return softwareVersion; }
            set { softwareVersion = value; }
        }

        List<BackupItem> backupItems = new List<BackupItem>();
        public List<BackupItem> BackupItems
        {
            get { return backupItems; }
            set { backupItems = value; }
        }

        public BackupTemplate() { }

        public BackupTemplate(string swVersion)
        {
            softwareVersion = swVersion;
        }

        public override bool Equals(object obj)
        {
            if (obj is BackupTemplate)
            {
                BackupTemplate bt = obj as BackupTemplate;
                // String == is used, so two templates whose versions are both null also count as
                // equal.
                if (softwareVersion == bt.softwareVersion)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Hashes by software version, so equal templates hash alike in dictionaries or sets.
        /// </summary>
        public override int GetHashCode()
        {
            return softwareVersion == null ? 0 : softwareVersion.GetHashCode();
        }

        public override string ToString()
        {
            // Returns null if SoftwareVersion was set to null.
            return softwareVersion;
        }
    }
}
