using System;
using System.IO;
using System.Net;
using System.Xml;
using TelriTor.Tools;
using TelriTor.Tools.Types;

namespace TelriTor.Devices
{
    /// <summary>
    /// The page http://ip/deviceinfo.xml an SNI serves: the device behind the XPort (id, number,
    /// name, version), the XPort's versions and the TCP port to talk to it.
    /// </summary>
    public class XportDeviceInfoXml
    {
        private static readonly object stopLock = new object();
        private static int generation;

        /// <summary>
        /// Handler of the end of GetDeviceInfoXmlAsync.
        /// </summary>
        public delegate void AsyncCallback(AsyncResult result);

        /// <summary>
        /// Outcome of GetDeviceInfoXmlAsync.
        /// </summary>
        public class AsyncResult
        {
            /// <summary>
            /// True when the page was read.
            /// </summary>
            public bool Success { get; set; }

            /// <summary>
            /// The address asked.
            /// </summary>
            public string IpAddress { get; set; }

            /// <summary>
            /// The page; null when it was not read.
            /// </summary>
            public XportDeviceInfoXml XportDeviceInfoXml { get; set; }
        }

        /// <summary>
        /// Type id of the device.
        /// </summary>
        public int DeviceId { get; set; }
        /// <summary>
        /// Number of the device.
        /// </summary>
        public int DeviceNr { get; set; }
        /// <summary>
        /// Name of the device.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Serial number of the device; -1 when not given.
        /// </summary>
        public int SerialNr { get; set; }
        /// <summary>
        /// Software version of the device.
        /// </summary>
        public SoftwareVersion SwVersion { get; set; }
        /// <summary>
        /// Software version of the XPort.
        /// </summary>
        public SoftwareVersion XwVersion { get; set; }
        /// <summary>
        /// Hardware version.
        /// </summary>
        public int HwVersion { get; set; }
        /// <summary>
        /// TCP port of the device's messages; 0 when not given.
        /// </summary>
        public int TcpPort { get; set; }
        /// <summary>
        /// MAC address.
        /// </summary>
        public string MacAddress { get; set; }

        public XportDeviceInfoXml()
        {
            Name = "";
            SerialNr = -1;
            SwVersion = new SoftwareVersion();
            XwVersion = new SoftwareVersion();
        }

        /// <summary>
        /// Reads and parses the page of the address; null when it cannot be read.
        /// </summary>
        public static XportDeviceInfoXml GetDeviceInfoXml(string ipAddress)
        {
            if (string.IsNullOrEmpty(ipAddress))
                return null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://" + ipAddress + "/deviceinfo.xml");
                request.Timeout = 3000;
                request.ReadWriteTimeout = 3000;
                request.Proxy = null;
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(stream);
                    return Parse(doc);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The values of a deviceinfo document.
        /// </summary>
        public static XportDeviceInfoXml Parse(XmlDocument doc)
        {
            XmlElement root = doc.DocumentElement;
            if (root == null)
                return null;
            XportDeviceInfoXml xml = new XportDeviceInfoXml();
            xml.DeviceId = number(root, "device_id", 0);
            xml.DeviceNr = number(root, "device_nr", 0);
            xml.Name = text(root, "name") ?? "";
            xml.SerialNr = number(root, "serial", -1);
            xml.HwVersion = number(root, "hw_version", 0);
            xml.TcpPort = number(root, "tcp_port", 0);
            xml.MacAddress = text(root, "mac");
            string sw = text(root, "sw_version");
            if (!string.IsNullOrEmpty(sw))
                xml.SwVersion = new SoftwareVersion(sw);
            string xw = text(root, "xport_version");
            if (!string.IsNullOrEmpty(xw))
            {
                double d;
                if (double.TryParse(xw, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out d))
                    xml.XwVersion = new SoftwareVersion((int)d, (int)Math.Round((d - (int)d) * 10), ' ');
                else
                    xml.XwVersion = new SoftwareVersion(xw);
            }
            return xml;
        }

        /// <summary>
        /// GetDeviceInfoXml on a thread; the callback gets the outcome unless Stop was called.
        /// </summary>
        public static void GetDeviceInfoXmlAsync(string ipAddress, AsyncCallback callback)
        {
            int started;
            lock (stopLock)
                started = generation;
            ThreadManager.Start(delegate
            {
                XportDeviceInfoXml xml = GetDeviceInfoXml(ipAddress);
                lock (stopLock)
                    if (started != generation)
                        return;
                if (callback != null)
                    callback(new AsyncResult { Success = xml != null, IpAddress = ipAddress, XportDeviceInfoXml = xml });
            }, "XportDeviceInfoXml." + ipAddress);
        }

        /// <summary>
        /// Drops the outcome of the reads still running.
        /// </summary>
        public static void Stop()
        {
            lock (stopLock)
                generation++;
        }

        private static string text(XmlElement root, string name)
        {
            XmlNode node = root.SelectSingleNode(name);
            return node == null ? null : node.InnerText.Trim();
        }

        private static int number(XmlElement root, string name, int fallback)
        {
            int value;
            string s = text(root, name);
            return s != null && int.TryParse(s, out value) ? value : fallback;
        }
    }
}
