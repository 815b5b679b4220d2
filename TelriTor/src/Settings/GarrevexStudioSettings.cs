using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TelriTor.Communication.Connections;
using log4net;

namespace TelriTor.Settings
{
    /// <summary>
    /// The settings of Garrevex Studio, stored as Settings.xml in the program's data folder.
    /// </summary>
    [Serializable]
    public class GarrevexStudioSettings : Settings
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(GarrevexStudioSettings));

        private string lastProjectOpened = "";
        private List<string> recentProjects = new List<string>();

        /// <summary>
        /// Number of projects kept in RecentProjects.
        /// </summary>
        private const int MaxRecentProjects = 10;

        /// <summary>
        /// The settings the program runs with.
        /// </summary>
        public static GarrevexStudioSettings CurrentSettings { get; set; }

        /// <summary>
        /// Projects opened before, the last one first.
        /// </summary>
        public List<string> RecentProjects
        {
            get { return recentProjects; }
            set { recentProjects = value ?? new List<string>(); }
        }

        /// <summary>
        /// The project opened at the next start ("" = a new project). Setting it puts the project
        /// first in RecentProjects.
        /// </summary>
        public string LastProjectOpened
        {
            get { return lastProjectOpened; }
            set
            {
                lastProjectOpened = value ?? "";
                if (lastProjectOpened != "")
                {
                    recentProjects.Remove(lastProjectOpened);
                    recentProjects.Insert(0, lastProjectOpened);
                    if (recentProjects.Count > MaxRecentProjects)
                        recentProjects.RemoveRange(MaxRecentProjects, recentProjects.Count - MaxRecentProjects);
                }
            }
        }

        /// <summary>
        /// True once the settings of Garrevex Studio 1 were imported or declined.
        /// </summary>
        public bool OldSettingsImported { get; set; }

        /// <summary>
        /// Database server address.
        /// </summary>
        public string DbServer { get; set; }

        /// <summary>
        /// Database server instance.
        /// </summary>
        public string DbServerInstance { get; set; }

        /// <summary>
        /// Database login name.
        /// </summary>
        public string DbUsername { get; set; }

        /// <summary>
        /// Database login password.
        /// </summary>
        public string DbPassword { get; set; }

        /// <summary>
        /// Name of the database.
        /// </summary>
        public string DbDatabaseName { get; set; }

        /// <summary>
        /// Log in to the database with the Windows account.
        /// </summary>
        public bool DbUseWindowsAuth { get; set; }

        /// <summary>
        /// Use the first locally installed server.
        /// </summary>
        public bool DbUseDefaultServer { get; set; }

        /// <summary>
        /// Collect the logs of the devices into the database.
        /// </summary>
        public bool LogEnabled { get; set; }

        /// <summary>
        /// Language of the program: en_US, nl_NL or de_DE.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Sort the device tree by device type.
        /// </summary>
        public bool SortDevices { get; set; }

        /// <summary>
        /// Detect devices on every COM port; otherwise only on UsedCommPorts.
        /// </summary>
        public bool AutoDetectComPorts { get; set; }

        /// <summary>
        /// COM ports chosen by hand.
        /// </summary>
        public string[] UsedCommPorts { get; set; }

        /// <summary>
        /// Minutes between clock synchronisations of the devices (0 or less: off).
        /// </summary>
        public int SyncIntervalTime { get; set; }

        /// <summary>
        /// Seconds between checks of the addresses of network devices (0 or less: off).
        /// </summary>
        public int IntervalIpCheck { get; set; }

        /// <summary>
        /// Debug level (1 shows the transmit count in the status bar).
        /// </summary>
        public int DebugLevel { get; set; }

        /// <summary>
        /// Don't warn before the device search closes all connections.
        /// </summary>
        public bool DontShowWarning { get; set; }

        /// <summary>
        /// Folder of the last database backup.
        /// </summary>
        public string BackupDatabaseDirectory { get; set; }

        /// <summary>
        /// Settings of the Scankey pages.
        /// </summary>
        public Scankey2Settings Scankey2Settings { get; set; }

        /// <summary>
        /// Settings of the LightSwitch2 pages.
        /// </summary>
        public Lightswitch2Settings Lightswitch2Settings { get; set; }

        public GarrevexStudioSettings()
        {
            Filename = Path.Combine(DataFolder, "Settings.xml");
            DbServer = "localhost";
            DbServerInstance = "SQLEXPRESS";
            DbUsername = "sa";
            DbPassword = "";
            DbDatabaseName = "GarrevexStudio";
            DbUseWindowsAuth = true;
            DbUseDefaultServer = true;
            Language = "en_US";
            AutoDetectComPorts = true;
            UsedCommPorts = new string[0];
            SyncIntervalTime = 0;
            IntervalIpCheck = 0;
            BackupDatabaseDirectory = "";
            Scankey2Settings = new Scankey2Settings();
            Lightswitch2Settings = new Lightswitch2Settings();
        }

        /// <summary>
        /// Loads a settings file from the program's data folder, e.g. "Settings.xml". Null when the
        /// file is missing or cannot be read.
        /// </summary>
        public static GarrevexStudioSettings Load(string name)
        {
            return Load(name, true);
        }

        /// <summary>
        /// Loads a settings file; inDataFolder false takes path as it is. Null when the file is
        /// missing or cannot be read.
        /// </summary>
        public static GarrevexStudioSettings Load(string path, bool inDataFolder)
        {
            string file = inDataFolder ? Path.Combine(DataFolder, path) : path;
            if (!File.Exists(file))
                return null;
            try
            {
                GarrevexStudioSettings settings;
                using (FileStream fs = File.OpenRead(file))
                {
                    settings = (GarrevexStudioSettings)new XmlSerializer(typeof(GarrevexStudioSettings)).Deserialize(fs);
                }
                settings.Filename = file;
                if (settings.Scankey2Settings == null) settings.Scankey2Settings = new Scankey2Settings();
                if (settings.Lightswitch2Settings == null) settings.Lightswitch2Settings = new Lightswitch2Settings();
                return settings;
            }
            catch (Exception ex)
            {
                log.Error("[GarrevexStudioSettings] Loading " + file + " failed", ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the settings to Filename. False when that fails.
        /// </summary>
        public bool Save()
        {
            try
            {
                string dir = Path.GetDirectoryName(Filename);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                using (FileStream fs = File.Create(Filename))
                {
                    new XmlSerializer(typeof(GarrevexStudioSettings)).Serialize(fs, this);
                }
                return true;
            }
            catch (Exception ex)
            {
                log.Error("[GarrevexStudioSettings] Saving " + Filename + " failed", ex);
                return false;
            }
        }

        /// <summary>
        /// The COM ports in use: every available port with auto detection, else the chosen ones.
        /// Never null.
        /// </summary>
        public string[] GetUsedPorts()
        {
            if (AutoDetectComPorts)
                return RS232Connection.GetAvailablePorts() ?? new string[0];
            return UsedCommPorts ?? new string[0];
        }
    }
}
