using TelriTor.Devices;
using TelriTor.Projects;
using TelriTor.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace RenveRel
{
    /// <summary>
    /// Reads the previous version's Devices.xml and Settings.xml and copies their values into the
    /// current settings and project.
    /// </summary>
    public class OldSettingsImporter
    {
        /// <summary>
        /// A name and value pair from the old files. Value stays null until a matching element is
        /// read.
        /// </summary>
        private class XmlItem
        {
            private string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            private string value;
            public string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }

            public XmlItem(string name)
            {
                this.name = name;
            }

            public XmlItem(string name, string value)
            {
                this.name = name;
                this.value = value;
            }

            public override string ToString()
            {
                return name + ": " + value;
            }
        }

        /// <summary>
        /// Collects the raw child values of one old device entry. Device is created from the
        /// DeviceType item only after parsing.
        /// </summary>
        private class XmlDevice
        {
            private GarrevexDevice device = null;
            public GarrevexDevice Device
            {
                get { return device; }
                set { device = value; }
            }
            private int sniLinkId;

            public int SniLinkId
            {
                get { return sniLinkId; }
                set { sniLinkId = value; }
            }

            private List<XmlItem> items = new List<XmlItem>();
            public List<XmlItem> Items
            {
                get { return items; }
                set { items = value; }
            }

            public XmlDevice()
            {
            }

            public XmlDevice(GarrevexDevice bd)
            {
                this.device = bd;
            }

            /// <summary>
            /// Returns the first match. A missing name gives an empty string, not null, so callers
            /// compare against "".
            /// </summary>
            public string GetItemValue(string itemName)
            {
                foreach (XmlItem item in items)
                {
                    if (item.Name == itemName)
                        return item.Value;
                }
                return "";
            }

            public override string ToString()
            {
                // Needs Device to be set.
                return device.DeviceType + "[" + device.Name + "]";
            }
        }

        #region Find old settings
        /// <summary>
        /// Find old BS1 settings in the default folder
        /// </summary>
        /// <returns>True if old settings are found</returns>
        public static bool FindOldSettings()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The path must end with a backslash because the file names are appended directly.
            path += @"\Garrevex\GarrevexStudio\Data\";
            return FindOldSettings(path);
        }

        /// <summary>
        /// Find old BS1 settings at the given path
        /// </summary>
        /// <param name="path">The path</param>
        /// <returns>True if old settings are found</returns>
        public static bool FindOldSettings(string path)
        {
            if (Directory.Exists(path))
            {
                // Both files must exist. One alone counts as no old settings.
                if (File.Exists(path + "Devices.xml") && File.Exists(path + "Settings.xml"))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Find old BS1 settings in the given files
        /// </summary>
        /// <param name="filePaths">The file paths</param>
        /// <returns>True if old settings are found</returns>
        public static bool FindOldSettings(string[] filePaths)
        {
            bool devicesFileFound = false;
            bool settingsFileFound = false;
            // Matches by substring of the full path, in any order. An empty array returns false.
            foreach (string path in filePaths)
            {
                if (File.Exists(path))
                {
                    if (path.Contains("Devices.xml"))
                        devicesFileFound = true;
                    if (path.Contains("Settings.xml"))
                        settingsFileFound = true;
                }
            }

            if (devicesFileFound && settingsFileFound)
                return true;
            return false;
        }

        #endregion

        /// <summary>
        /// For every element whose name is wanted, stores the first text node inside it. A
        /// later element with the same name overwrites the earlier value. Names never found keep a
        /// null Value.
        /// </summary>
        private static void getItemsFromFile(string filename, List<XmlItem> itemsToFind)
        {
            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            XmlTextReader xmlr = new XmlTextReader(fs);
            // No external entities or DTDs are fetched while reading.
            xmlr.XmlResolver = null;

            while (xmlr.Read())
            {
                XmlNodeType nType = xmlr.NodeType;
                if (nType == XmlNodeType.Element)
                {
                    foreach (XmlItem xi in itemsToFind)
                    {
                        if (xi.Name == xmlr.Name)
                        {
                            // An empty element has no text of its own: its value is "".
                            xi.Value = "";
                            while (!xmlr.IsEmptyElement && xmlr.Read())
                            {
                                if (xmlr.NodeType == XmlNodeType.Text)
                                {
                                    xi.Value = xmlr.Value;
                                    break;
                                }
                                if (xmlr.NodeType == XmlNodeType.EndElement)
                                    break;
                            }
                            // Stops comparing names once one item has matched this element.
                            break;
                        }
                    }
                }
            }
            xmlr.Close();
            fs.Close();
        }

        /// <summary>
        /// Import old settings from the default folder
        /// </summary>
        /// <param name="settings">Settings object to import to</param>
        /// <param name="project">Project object to import to</param>
        /// <returns>True if import is succesfull</returns>
        public static bool ImportOldSettings(GarrevexStudioSettings settings, Project project)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            path += @"\Garrevex\GarrevexStudio\Data\";
            return ImportOldSettings(settings, project, path);
        }

        /// <summary>
        /// Import old settings from the given folder
        /// </summary>
        /// <param name="settings">Settings object to import to</param>
        /// <param name="project">Project object to import to</param>
        /// <returns>True if import is succesfull</returns>
        public static bool ImportOldSettings(GarrevexStudioSettings settings, Project project, string path)
        {
            // The order matters: the array overload reads index 0 as the devices file and index 1
            // as the settings file.
            string[] paths = new string[] { path + "Devices.xml", path + "Settings.xml" };
            return ImportOldSettings(settings, project, paths);
        }

        /// <summary>
        /// Import old settings from the given filePaths
        /// </summary>
        /// <param name="settings">Settings object to import to</param>
        /// <param name="project">Project object to import to</param>
        /// <param name="paths">String[] with 2 paths, first path is the Devices.xml file, second path is the Settings.xml file</param>
        /// <returns>True if import is succesfull</returns>
        public static bool ImportOldSettings(GarrevexStudioSettings settings, Project project, string[] paths)
        {
            // Needs at least two entries. The method returns true whenever no exception escapes,
            // and skipped or unparsable entries do not change the result.
            string devicesPath = paths[0];
            string settingsPath = paths[1];

            // Names must equal the element names in Settings.xml exactly, because the comparison
            // is case-sensitive.
            List<XmlItem> settingsAndDevicesItemsToFind = new List<XmlItem>();
            settingsAndDevicesItemsToFind.Add(new XmlItem("DbServer"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("DbUsername"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("DbPassword"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("DbDatabase"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LastLanguage"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("ScankeyMaxNumberOfKeys"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("DeviceRtcSyncWithPC"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LogEnabled"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LogInterval"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LightSwitch2OverviewSensor1ValueVisible"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LightSwitch2OverviewSensor2ValueVisible"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LightSwitch2OverviewDesiredTempVisible"));
            settingsAndDevicesItemsToFind.Add(new XmlItem("LightSwitch2OverviewOutputsVisible"));

            // First read old Settings.xml file
            getItemsFromFile(settingsPath, settingsAndDevicesItemsToFind);

            // Then parse all items to settings property
            foreach (XmlItem xi in settingsAndDevicesItemsToFind)
            {
                switch (xi.Name)
                {
                    case "DbServer":
                        // The old value holds server and instance in one string. For example,
                        // "PC01\SQLEXPRESS" gives server "PC01" and instance "SQLEXPRESS"; a
                        // server without instance gives an empty instance.
                        string[] tempStrings = (xi.Value ?? "").Split(new char[] { '\\' });
                        settings.DbServer = tempStrings[0];
                        settings.DbServerInstance = tempStrings.Length > 1 ? tempStrings[1] : "";
                        // An explicit server name turns off the default server. An empty one
                        // leaves that flag as it was.
                        if (settings.DbServer != "")
                            settings.DbUseDefaultServer = false;
                        break;
                    case "DbUsername":
                        settings.DbUsername = xi.Value;
                        // Any username other than the empty string switches off Windows
                        // authentication.
                        if (settings.DbUsername != "")
                            settings.DbUseWindowsAuth = false;
                        break;
                    case "DbPassword":
                        settings.DbPassword = xi.Value;
                        break;
                    case "DbDatabase":
                        settings.DbDatabaseName = xi.Value;
                        break;
                    case "LastLanguage":
                        settings.Language = xi.Value;
                        break;
                    case "ScankeyMaxNumberOfKeys":
                        // A failed parse, including a value that was never found, keeps the
                        // current setting.
                        try
                        {
                            settings.Scankey2Settings.NrOfKeys = Int32.Parse(xi.Value);
                        }
                        catch { }
                        break;
                    case "DeviceRtcSyncWithPC":
                        try
                        {
                            int syncOn = 0;
                            // Only the exact text "1" turns syncing on, with an interval of 60.
                            // Any other value gives 0.
                            if (xi.Value == "1")
                                syncOn = 60;
                            settings.SyncIntervalTime = syncOn;
                        }
                        catch { }
                        break;
                    case "LogEnabled":
                        try
                        {
                            // Boolean.Parse accepts only "True" or "False", ignoring case. Values
                            // such as "1" throw and are ignored.
                            settings.LogEnabled = Boolean.Parse(xi.Value);
                        }
                        catch { }
                        break;
                    case "LightSwitch2OverviewSensor1ValueVisible":
                        try
                        {
                            settings.Lightswitch2Settings.OverviewSettings["Sensor1"] = Boolean.Parse(xi.Value);
                        }
                        catch { }
                        break;
                    case "LightSwitch2OverviewSensor2ValueVisible":
                        try
                        {
                            settings.Lightswitch2Settings.OverviewSettings["Sensor2"] = Boolean.Parse(xi.Value);
                        }
                        catch { }
                        break;
                    case "LightSwitch2OverviewDesiredTempVisible":
                        try
                        {
                            settings.Lightswitch2Settings.OverviewSettings["DesiredTemp"] = Boolean.Parse(xi.Value);
                        }
                        catch { }
                        break;
                    case "LightSwitch2OverviewOutputsVisible":
                        try
                        {
                            settings.Lightswitch2Settings.OverviewSettings["Outputs"] = Boolean.Parse(xi.Value);
                        }
                        catch { }
                        break;
                }
            }

            // Now read old devices file
            FileStream fs = new FileStream(devicesPath, FileMode.Open, FileAccess.Read);
            XmlTextReader textReader = new XmlTextReader(fs);
            textReader.XmlResolver = null;
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // Wraps the text reader, so the cleared resolver also applies here.
            XmlReader xmlr = XmlReader.Create(textReader, readerSettings);

            List<XmlDevice> xmlDevices = new List<XmlDevice>();
            // Holds the device being collected. It is null outside a GarrevexDevice element, so
            // stray elements are ignored.
            XmlDevice tempXmlDevice = null;
            // Parse xml for all devices found
            try
            {
                while (xmlr.Read())
                {
                    XmlNodeType nType = xmlr.NodeType;
                    switch (nType)
                    {
                        case XmlNodeType.Element:
                            if (xmlr.Name == "GarrevexDevice")
                            {
                                // A new device start that arrives before the previous end still
                                // keeps the previous device.
                                if (tempXmlDevice != null)
                                    xmlDevices.Add(tempXmlDevice);
                                // The device type name is read from the xsi:type attribute of the
                                // element.
                                xmlr.MoveToAttribute("xsi:type");
                                tempXmlDevice = new XmlDevice();
                                tempXmlDevice.Items.Add(new XmlItem("DeviceType", xmlr.Value));
                            }
                            else if (tempXmlDevice != null && !xmlr.IsEmptyElement)
                            {
                                // Child elements are flattened by name, so nested values land in
                                // the same list. An element that cannot be read as text is
                                // skipped.
                                try
                                {
                                    string name = xmlr.Name;
                                    string value = xmlr.ReadElementContentAsString();
                                    if (value != "")    // Only use device setting if not empty string
                                        tempXmlDevice.Items.Add(new XmlItem(name, value));
                                }
                                catch
                                {
                                }
                            }
                            break;
                        case XmlNodeType.EndElement:
                            // Clearing the device after adding it stops the next start element
                            // from adding it a second time.
                            if (xmlr.Name == "GarrevexDevice")
                            {
                                if (tempXmlDevice != null)
                                    xmlDevices.Add(tempXmlDevice);
                                tempXmlDevice = null;
                            }
                            break;
                    }
                }
            }
            catch
            {
            }

            List<XmlDevice> sniXmlDevices = new List<XmlDevice>();
            List<XmlDevice> notSniXmlDevices = new List<XmlDevice>();

            // Now create GarrevexDevices with found settings
            foreach (XmlDevice xd in xmlDevices)
            {
                // Entries whose type name yields no device are dropped from every later step.
                xd.Device = GarrevexDevice.CreateDevice(xd.GetItemValue("DeviceType"));
                if (xd.Device != null)
                {
                    if (xd.Device is Sni)
                        sniXmlDevices.Add(xd);
                    else
                        notSniXmlDevices.Add(xd);

                    // Check if device is an virtual device
                    // These only occur when an device is defined as SNI but is actually not (virtual)
                    // These devices are used to find attached LL/MLL/LS2/LIGA devices!!
                    try
                    {
                        // A missing or non-numeric Id throws and is caught below, and that entry
                        // is then dropped.
                        int deviceNr = Convert.ToInt32(xd.GetItemValue("Id"));
                        if (deviceNr == 99999)
                        {
                            // The entry stays in its list with no device, and every later loop
                            // skips it.
                            xd.Device = null;
                            continue;
                        }
                        xd.Device.DeviceNr = deviceNr;
                        xd.Device.Name = xd.GetItemValue("Name");

                        if (xd.Device is Sni)
                        {
                            Sni sniDevice = (Sni)xd.Device;
                            // First set connection
                            if (xd.GetItemValue("CommMode") == "1")
                            {
                                string comPort = xd.GetItemValue("PortName");
                                xd.Device.Connection = new TelriTor.Communication.Connections.RS232Connection(comPort);
                            }
                            else if (xd.GetItemValue("CommMode") == "2")
                            {
                                string ipAddress = xd.GetItemValue("IpAddress");
                                xd.Device.Connection = new TelriTor.Communication.Connections.TCPConnection(ipAddress);
                                sniDevice.Xport = new Xport(ipAddress);
                            }
                            sniDevice.MacAddress = xd.GetItemValue("MacAddress");
                        }
                    }
                    catch
                    {
                        xd.Device = null;
                    }
                }
            }


            // Bind satalites to current SNI
            foreach (XmlDevice ndev in notSniXmlDevices)
            {
                // The first SNI with an equal SniLinkId wins. Two entries without a SniLinkId both
                // read "" and therefore also match. Satellites then share that SNI's connection
                // object.
                foreach (XmlDevice sdev in sniXmlDevices)
                {
                    if (ndev.Device != null && sdev.Device != null &&
                        ndev.GetItemValue("SniLinkId") == sdev.GetItemValue("SniLinkId"))
                    {
                        ndev.Device.Connection = sdev.Device.Connection;
                        break;
                    }
                }
            }

            List<NetworkDevice> networkDevices = new List<NetworkDevice>();
            // Check if found (converted) SNIs are already added to NetworkDevices if not add them
            foreach (XmlDevice xd in sniXmlDevices)
            {
                if (xd.Device != null)
                {
                    Sni sni = (Sni)xd.Device;
                    bool alreadyInList = false;
                    foreach (NetworkDevice nd in project.NetworkDevices)
                    {
                        // First check if type is sni
                        if (nd.Device is Sni)
                        {
                            Sni cSni = (Sni)nd.Device;
                            // if sni is already added with an RS232 connection type, and current SNI has same connection type add it to the 
                            // satalites list of current SNI so used satalites from current SNI will also be found. (and not added separately)
                            if (cSni.Connection.Name == sni.Connection.Name)
                            {
                                alreadyInList = true;
                                cSni.Merge(sni);
                                break;
                            }
                        }
                    }
                    // if sni is not found yet
                    if (!alreadyInList && sni.DeviceNr <= 1000)      // Don't add Generic device
                    {
                        // Create new NetworkDevice and convert SNI into aNetworkDevice
                        NetworkDevice nd = new NetworkDevice(sni);
                        // The Xport is rebuilt from the SNI's IP and MAC address, not taken from
                        // the SNI.
                        nd.Xport = new Xport(sni.IpAddress, sni.MacAddress);
                        project.NetworkDevices.Add(nd);
                    }
                }

            }

            // Check if found (converted) non sni devices are already added to devices list if not add them
            foreach (XmlDevice xd in notSniXmlDevices)
            {
                if (xd.Device != null)
                {
                    bool alreadyInList = false;
                    foreach (GarrevexDevice bd in project.Devices)
                    {
                        // There is no break, so every matching device in the project receives the
                        // merge.
                        if (bd.DeviceType == xd.Device.DeviceType &&
                            bd.DeviceNr == xd.Device.DeviceNr &&
                            bd.Connection == xd.Device.Connection)
                        {
                            alreadyInList = true;
                            bd.Merge(xd.Device);
                        }
                    }
                    if (!alreadyInList)
                    {
                        project.Devices.Add(xd.Device);
                    }
                }
            }

            // Return true if everything went fine
            return true;
        }
    }
}
