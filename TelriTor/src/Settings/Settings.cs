using System;
using System.IO;
using System.Xml.Serialization;

namespace TelriTor.Settings
{
    /// <summary>
    /// Base of the settings of a program. The settings files live in the program's data folder,
    /// CommonApplicationData\Manufacturer\ProgramName.
    /// </summary>
    public class Settings
    {
        private static string manufacturer = "Garrevex";

        /// <summary>
        /// Folder part under CommonApplicationData.
        /// </summary>
        public static string Manufacturer
        {
            get { return manufacturer; }
            set { manufacturer = value; }
        }

        /// <summary>
        /// Folder part under Manufacturer, set by the program at start.
        /// </summary>
        public static string ProgramName { get; set; }

        /// <summary>
        /// The program's data folder; created when it does not exist.
        /// </summary>
        public static string DataFolder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    Manufacturer ?? "", ProgramName ?? "");
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// The file these settings were loaded from and are saved to.
        /// </summary>
        [XmlIgnore]
        public string Filename { get; set; }
    }
}
