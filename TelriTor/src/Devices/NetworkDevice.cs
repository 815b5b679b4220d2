using System;
using System.Collections.Generic;
using System.Net;
using System.Xml.Serialization;
using TelriTor.Communication.Connections;
using TelriTor.Tools;
using TelriTor.Tools.Types;

namespace TelriTor.Devices
{
    /// <summary>
    /// An interface unit on the network (an SNI with its XPort): the device, the XPort and how it
    /// is reached. The network search finds them through the XPort discovery and the
    /// deviceinfo.xml page.
    /// </summary>
    public class NetworkDevice
    {
        private static volatile bool stopSearch;

        /// <summary>
        /// Handler of EventNetworkDeviceFound and EventNetworkDeviceUpdate.
        /// </summary>
        public delegate void EventNetworkDeviceFoundDelegate(NetworkDevice networkDevice);

        /// <summary>
        /// Raised when the search finds an XPort (the device is not known yet).
        /// </summary>
        public static event EventNetworkDeviceFoundDelegate EventNetworkDeviceFound;

        /// <summary>
        /// Raised when the search has read the device behind a found XPort.
        /// </summary>
        public static event EventNetworkDeviceFoundDelegate EventNetworkDeviceUpdate;

        /// <summary>
        /// Handler of the end of SearchNetworkDeviceAsync.
        /// </summary>
        public delegate void SearchCallback(AsyncResult result);

        /// <summary>
        /// Outcome of SearchNetworkDeviceAsync.
        /// </summary>
        public class AsyncResult
        {
            /// <summary>
            /// False when the search failed.
            /// </summary>
            public bool Success { get; set; }

            /// <summary>
            /// The units found.
            /// </summary>
            public List<NetworkDevice> NetworkDevices { get; set; }
        }

        private Xport xport;

        public NetworkDevice()
        {
            xport = new Xport();
        }

        public NetworkDevice(GarrevexDevice device) : this()
        {
            Device = device;
            TCPConnection tcp = device == null ? null : device.Connection as TCPConnection;
            if (tcp != null)
                xport.IpAddress = tcp.IpAddress;
            Sni sni = device as Sni;
            if (sni != null && sni.Xport != null)
                xport = sni.Xport;
        }

        /// <summary>
        /// The device behind the XPort; null until known.
        /// </summary>
        public GarrevexDevice Device { get; set; }

        /// <summary>
        /// The XPort of the unit.
        /// </summary>
        public Xport Xport
        {
            get { return xport; }
            set { xport = value ?? new Xport(); }
        }

        /// <summary>
        /// The device's TCP connection; null when it has none.
        /// </summary>
        [XmlIgnore]
        public TCPConnection Connection
        {
            get { return Device == null ? null : Device.Connection as TCPConnection; }
            set
            {
                if (Device != null)
                    Device.Connection = value;
            }
        }

        /// <summary>
        /// Address of the unit.
        /// </summary>
        [XmlIgnore]
        public string IpAddress
        {
            get { return xport.IpAddress; }
            set { xport.IpAddress = value; }
        }

        /// <summary>
        /// MAC address of the unit.
        /// </summary>
        [XmlIgnore]
        public string MacAddress
        {
            get { return xport.MacAddress; }
            set { xport.MacAddress = value; }
        }

        /// <summary>
        /// TCP port of the device's messages.
        /// </summary>
        [XmlIgnore]
        public int Port
        {
            get
            {
                TCPConnection tcp = Connection;
                return tcp != null ? tcp.Port : 0;
            }
            set
            {
                TCPConnection tcp = Connection;
                if (tcp != null)
                    tcp.Port = value;
            }
        }

        /// <summary>
        /// Software version of the XPort.
        /// </summary>
        [XmlIgnore]
        public SoftwareVersion XwVersion
        {
            get { return xport.SwVersion; }
        }

        /// <summary>
        /// True when the unit is in a subnet of this computer.
        /// </summary>
        [XmlIgnore]
        public bool InSameSubnet
        {
            get { return xport.InSameSubnet; }
        }

        /// <summary>
        /// Orders units by the number of their device.
        /// </summary>
        public static int CompareByDevNr(NetworkDevice x, NetworkDevice y)
        {
            if (ReferenceEquals(x, y))
                return 0;
            if (x == null)
                return -1;
            if (y == null)
                return 1;
            return GarrevexDevice.CompareByDevNr(x.Device, y.Device);
        }

        /// <summary>
        /// Searches the local networks for units on a thread.
        /// </summary>
        public static void SearchNetworkDeviceAsync(SearchCallback callback)
        {
            SearchNetworkDeviceAsync(null, null, callback);
        }

        /// <summary>
        /// Searches the addresses from..to for units on a thread: each XPort found is reported
        /// (EventNetworkDeviceFound), its device read from deviceinfo.xml and reported again
        /// (EventNetworkDeviceUpdate); the callback gets the outcome.
        /// </summary>
        public static void SearchNetworkDeviceAsync(IPAddress from, IPAddress to, SearchCallback callback)
        {
            stopSearch = false;
            ThreadManager.Start(delegate
            {
                AsyncResult result = new AsyncResult { NetworkDevices = new List<NetworkDevice>() };
                try
                {
                    foreach (Xport found in Xport.SearchForXports(from, to))
                    {
                        if (stopSearch)
                            break;
                        NetworkDevice nd = new NetworkDevice { Xport = found };
                        result.NetworkDevices.Add(nd);
                        EventNetworkDeviceFound?.Invoke(nd);
                    }
                    foreach (NetworkDevice nd in result.NetworkDevices)
                    {
                        if (stopSearch)
                            break;
                        nd.Device = nd.Xport.getDeviceFromXml();
                        EventNetworkDeviceUpdate?.Invoke(nd);
                    }
                    result.Success = !stopSearch;
                }
                catch (Exception)
                {
                    result.Success = false;
                }
                if (callback != null)
                    callback(result);
            }, "NetworkDevice.Search");
        }

        /// <summary>
        /// Ends a running search.
        /// </summary>
        public static void StopNetworkDeviceSearch()
        {
            stopSearch = true;
            SetupRecord.Stop();
        }

        public override string ToString()
        {
            return (Device != null ? Device.ToString() : "") + " " + IpAddress;
        }
    }
}
