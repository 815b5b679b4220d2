using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using TelriTor.Devices;
using TelriTor.Login;
using log4net;

namespace TelriTor.Tabpages
{
    /// <summary>
    /// The tab pages of one device type in the order and visibility a user chose. Stored with the
    /// user, so it is plain XML data.
    /// </summary>
    [Serializable]
    public class TabDefinition
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(TabDefinition));

        /// <summary>
        /// Folder part under CommonApplicationData where Read looks for the stored definitions.
        /// </summary>
        public static string Manufacturer { get; set; }

        /// <summary>
        /// Folder part under Manufacturer where Read looks for the stored definitions.
        /// </summary>
        public static string ProgramName { get; set; }

        /// <summary>
        /// The device type (GarrevexDevice.DeviceType) these tabs belong to.
        /// </summary>
        public string DeviceTypeName { get; set; }

        /// <summary>
        /// The tabs of the device type; Index gives the order, Visible whether the tab is shown.
        /// </summary>
        public List<TabDef> TabDefs { get; set; }

        public TabDefinition()
        {
            TabDefs = new List<TabDef>();
        }

        /// <summary>
        /// Reads the definitions stored in CommonApplicationData\Manufacturer\ProgramName\TabDefinitions.xml.
        /// Returns null when there is no such file or it cannot be read.
        /// </summary>
        public static List<TabDefinition> Read()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                Manufacturer ?? "", ProgramName ?? "", "TabDefinitions.xml");
            if (!File.Exists(path))
                return null;
            try
            {
                using (FileStream fs = File.OpenRead(path))
                {
                    return (List<TabDefinition>)new XmlSerializer(typeof(List<TabDefinition>)).Deserialize(fs);
                }
            }
            catch (Exception ex)
            {
                log.Error("[TabDefinition] Reading " + path + " failed", ex);
                return null;
            }
        }

        /// <summary>
        /// A definition holding all tabs of the device in the device's own order, all visible.
        /// </summary>
        public static TabDefinition CreateDefinition(GarrevexDevice bd)
        {
            TabDefinition definition = new TabDefinition();
            definition.DeviceTypeName = bd.DeviceType;
            foreach (TabDef tabDef in bd.GetTabPages())
            {
                definition.TabDefs.Add(new TabDef(tabDef.TabName, tabDef.Index, true));
            }
            return definition;
        }

        /// <summary>
        /// One tab page: its name (the full type name of the page), its position and, as a device
        /// lists it, the page type and the lowest login level that may see it.
        /// </summary>
        [Serializable]
        public class TabDef
        {
            /// <summary>
            /// Full type name of the page; stored definitions are matched to a device's tabs by it.
            /// </summary>
            public string TabName { get; set; }

            /// <summary>
            /// Position of the tab, from 0.
            /// </summary>
            public int Index { get; set; }

            /// <summary>
            /// False hides the tab for the user.
            /// </summary>
            public bool Visible { get; set; }

            /// <summary>
            /// The page type (a GarrevexUserControl); only set when a device lists the tab.
            /// </summary>
            [XmlIgnore]
            public Type PageType { get; set; }

            /// <summary>
            /// The lowest login level that sees the tab.
            /// </summary>
            [XmlIgnore]
            public enmLoginLevel LoginLevel { get; set; }

            public TabDef()
            {
                Visible = true;
            }

            /// <summary>
            /// A device's tab: page type and lowest login level.
            /// </summary>
            public TabDef(int index, Type page, enmLoginLevel loginLevel)
            {
                Index = index;
                PageType = page;
                TabName = page.FullName;
                LoginLevel = loginLevel;
                Visible = true;
            }

            /// <summary>
            /// A stored tab: name, position and visibility.
            /// </summary>
            public TabDef(string tabName, int index, bool visible)
            {
                TabName = tabName;
                Index = index;
                Visible = visible;
            }
        }
    }
}
