using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using TelriTor.Communication.Connections;
using TelriTor.Devices;
using log4net;

namespace TelriTor.Projects
{
    /// <summary>
    /// A project: the devices and network devices of one site, stored as XML (.bsprj) with the
    /// registered device and connection types.
    /// </summary>
    [Serializable]
    public class Project
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Project));

        private static XmlSerializer serializer = null;
        private static int serializerTypeCount = -1;

        /// <summary>
        /// The XML of the project as it was last loaded or saved; Changed compares against it.
        /// </summary>
        private string savedXml = null;

        /// <summary>
        /// Name of the project.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The file of the project; "" while it was never saved.
        /// </summary>
        [XmlIgnore]
        public string Filename { get; set; }

        /// <summary>
        /// Devices on a bus or a COM port.
        /// </summary>
        public List<GarrevexDevice> Devices { get; set; }

        /// <summary>
        /// Interface units and devices on the network.
        /// </summary>
        public List<NetworkDevice> NetworkDevices { get; set; }

        /// <summary>
        /// The auto-detected COM ports.
        /// </summary>
        public List<AutoDetectSettings> AutoDetectSettings { get; set; }

        /// <summary>
        /// True when the project differs from what was last loaded or saved (a COM port that is
        /// not active does not count).
        /// </summary>
        [XmlIgnore]
        public bool Changed
        {
            get
            {
                try
                {
                    return compareXml() != (savedXml ?? new Project().compareXml());
                }
                catch (Exception ex)
                {
                    log.Error("[Project] Comparing failed", ex);
                    return false;
                }
            }
        }

        public Project()
        {
            Name = "";
            Filename = "";
            Devices = new List<GarrevexDevice>();
            NetworkDevices = new List<NetworkDevice>();
            AutoDetectSettings = new List<AutoDetectSettings>();
        }

        private static XmlSerializer getSerializer()
        {
            List<Type> types = new List<Type>();
            foreach (Type t in GarrevexDevice.RegisteredTypes)
            {
                if (!t.IsAbstract && !types.Contains(t))
                    types.Add(t);
            }
            types.AddRange(Connection.SupportedTypes());
            if (serializer == null || serializerTypeCount != types.Count)
            {
                serializer = new XmlSerializer(typeof(Project), types.ToArray());
                serializerTypeCount = types.Count;
            }
            return serializer;
        }

        private string toXml()
        {
            return toXml(this);
        }

        /// <summary>
        /// The XML with only the active COM ports, for Changed.
        /// </summary>
        private string compareXml()
        {
            List<AutoDetectSettings> all = AutoDetectSettings;
            AutoDetectSettings = all == null ? null : all.FindAll(a => a.Enabled);
            try
            {
                return toXml();
            }
            finally
            {
                AutoDetectSettings = all;
            }
        }

        private static string toXml(Project p)
        {
            using (StringWriter sw = new Utf8StringWriter())
            {
                getSerializer().Serialize(sw, p);
                return sw.ToString();
            }
        }

        /// <summary>
        /// Makes the XML declare the encoding the file is written in.
        /// </summary>
        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return Encoding.UTF8; }
            }
        }

        /// <summary>
        /// Loads a project file. Null when it is missing or cannot be read.
        /// </summary>
        public static Project Load(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
                return null;
            try
            {
                Project p;
                using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
                {
                    p = (Project)getSerializer().Deserialize(sr);
                }
                if (p.Devices == null) p.Devices = new List<GarrevexDevice>();
                if (p.NetworkDevices == null) p.NetworkDevices = new List<NetworkDevice>();
                p.Filename = path;
                p.savedXml = p.compareXml();
                return p;
            }
            catch (Exception ex)
            {
                log.Error("[Project] Loading " + path + " failed", ex);
                return null;
            }
        }

        /// <summary>
        /// Saves to Filename. False when the project has no file yet or writing fails.
        /// </summary>
        public bool Save()
        {
            if (string.IsNullOrEmpty(Filename))
                return false;
            return Save(Filename);
        }

        /// <summary>
        /// Saves to the given file, which becomes the project's file. False when writing fails.
        /// </summary>
        public bool Save(string path)
        {
            try
            {
                string xml = toXml();
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllText(path, xml, Encoding.UTF8);
                Filename = path;
                savedXml = compareXml();
                return true;
            }
            catch (Exception ex)
            {
                log.Error("[Project] Saving " + path + " failed", ex);
                return false;
            }
        }
    }
}
