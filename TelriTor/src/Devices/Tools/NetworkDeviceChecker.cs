/*
 * Keeps a registered list of network devices pointing at their current IP address and port. A
 * periodic TimerTick, limited by IntervalTime in minutes, starts a broadcast XportInfo search and
 * one device-info query per registered device; a lost TCP connection also triggers a query for
 * that address. The asynchronous callbacks match results back to registered devices by MAC or IP
 * and update addresses, ports and Xport settings, including every TCP connection in AllDevices
 * that used the old IP. Every access to the list goes through networkDeviceToCheckLocker, because
 * the callbacks may run while the list is being changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using TelriTor;
using TelriTor.Tools;
using TelriTor.Communication.Connections;
using TelriTor.Tools.Types;
using log4net;

namespace TelriTor.Devices.Tools {
    public class NetworkDeviceChecker {

        /// <summary>
        /// Raised before the device's IpAddress is overwritten, so handlers still see the old
        /// address on the passed device.
        /// </summary>
        public delegate void EventNetworkDeviceIPChangedDelegate(NetworkDevice nwDev);
        public event EventNetworkDeviceIPChangedDelegate EventNetworkDeviceIPChanged;

        /// <summary>
        /// Minutes between two search rounds in TimerTick.
        /// </summary>
        private int intervalTime = 1;
        public int IntervalTime {
            get { return intervalTime; }
            // Only zero is replaced by 1.
            set {
                intervalTime = value;
                if (intervalTime == 0) {
                    intervalTime = 1;
                }
            }
        }

        /// <summary>
        /// Starts ten hours in the past so the first TimerTick searches at once for any interval up
        /// to 600 minutes.
        /// </summary>
        private DateTime lastSearchStart = DateTime.Now.AddHours(-10);

        TryLock networkDeviceToCheckLocker = new TryLock("NetworkDeviceChecker.networkDeviceToCheck");
        private List<NetworkDevice> networkDevicesToCheck = new List<NetworkDevice>();

        private List<GarrevexDevice> allDevices = new List<GarrevexDevice>();

        public List<GarrevexDevice> AllDevices {
            get { return allDevices; }
            set { allDevices = value; }
        }

        public void UnregisterAll() {
            networkDeviceToCheckLocker.Lock(delegate {
                networkDevicesToCheck.Clear();
            });
        }

        /// <summary>
        /// Null is ignored, and a device already in the list is not added twice. Exceptions thrown
        /// inside the locked block are swallowed.
        /// </summary>
        public void Register(NetworkDevice nwDev) {
            if (nwDev != null) {
                NetworkDevice tmp = nwDev;
                try {
                    networkDeviceToCheckLocker.Lock(delegate {
                        if (networkDevicesToCheck.Contains(tmp) == false) {
                            networkDevicesToCheck.Add(tmp);
                            // Removing the handler before adding it keeps one subscription per
                            // connection, even if the same connection is registered again.
                            tmp.Connection.EventConnectionLost -= new Connection.EventConnectionChangedDelegate(Connection_EventConnectionLost);
                            tmp.Connection.EventConnectionLost += new Connection.EventConnectionChangedDelegate(Connection_EventConnectionLost);
                        }
                    });
                }
                catch {
                }
            }
        }

        /// <summary>
        /// Only TCP connections trigger a device-info query at the connection's address. The answer
        /// arrives in getDeviceInfoXmlAsyncCallback.
        /// </summary>
        private void Connection_EventConnectionLost(Connection conn) {
            if (conn is TCPConnection) {
                TCPConnection tc = (TCPConnection)conn;
                XportDeviceInfoXml.GetDeviceInfoXmlAsync(tc.IpAddress, getDeviceInfoXmlAsyncCallback);
            }
        }

        /// <summary>
        /// Backdates the last search by one interval so the next tick passes its check. For
        /// example, with a 5-minute interval, calling this at 10:00:00 stores 09:55:00, and a tick
        /// at 10:00:01 sees 10:00:00 &lt; 10:00:01.
        /// </summary>
        public void ForceUpdate() {
            lastSearchStart = DateTime.Now.AddMinutes(-intervalTime);
        }

        public void Stop() {
            NetworkDevice.StopNetworkDeviceSearch();
            XportDeviceInfoXml.Stop();
        }

        private static ILog log = LogManager.GetLogger(typeof(NetworkDeviceChecker));

        public void TimerTick() {
            networkDeviceToCheckLocker.Lock(delegate {
                if (networkDevicesToCheck.Count > 0 &&
                    lastSearchStart.AddMinutes(intervalTime) < DateTime.Now) {
                    // Resetting the start time before the async calls means a slow reply cannot
                    // cause a second round on the next tick.
                    lastSearchStart = DateTime.Now;
                    XportInfo.SearchAsync(searchXportInfoAsyncCallback);

                    foreach (NetworkDevice nwDev in networkDevicesToCheck) {
                        XportDeviceInfoXml.GetDeviceInfoXmlAsync(nwDev.IpAddress, getDeviceInfoXmlAsyncCallback);
                    }
                }
            });
        }

        /// <summary>
        /// Only the first registered device with the reply's IP is updated, taking the TCP port the
        /// device reports. A failed reply or a missing XML changes nothing.
        /// </summary>
        private void getDeviceInfoXmlAsyncCallback(XportDeviceInfoXml.AsyncResult result) {
            if (result.Success) {
                networkDeviceToCheckLocker.Lock(delegate {
                    foreach (NetworkDevice nwDev in networkDevicesToCheck) {
                        if (nwDev.IpAddress == result.IpAddress) {
                            if (result.XportDeviceInfoXml != null) {
                                if (nwDev.Port != result.XportDeviceInfoXml.TcpPort) {
                                    nwDev.Port = result.XportDeviceInfoXml.TcpPort;
                                }
                            }
                            break;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Matches each registered device with a connection to the first search result that has the
        /// same MAC. It rewrites the IP wherever it changed, then always refreshes the Xport
        /// network settings.
        /// </summary>
        private void searchXportInfoAsyncCallback(XportInfo.SearchAsynResult result) {
            if (result.Success) {
                networkDeviceToCheckLocker.Lock(delegate {
                    foreach (NetworkDevice nwDev in networkDevicesToCheck) {
                        if (nwDev.Connection != null) {
                            TCPConnection tc = nwDev.Connection;
                            TCPConnection tcpC;
                            Sni sni;
                            foreach (XportInfo xi in result.XportInfos) {
                                if (nwDev.MacAddress == xi.MacAddress) {
                                    if (nwDev.IpAddress != xi.UsedIp) {

                                        // Runs while nwDev.IpAddress still holds the old value,
                                        // because that value is what identifies the connections to
                                        // redirect.
                                        foreach (GarrevexDevice bd in allDevices) {
                                            if (bd.Connection is TCPConnection) {
                                                tcpC = (TCPConnection)bd.Connection;
                                                if (tcpC.IpAddress == nwDev.IpAddress) {
                                                    tcpC.IpAddress = xi.UsedIp;
                                                }
                                            }
                                        }

                                        if (EventNetworkDeviceIPChanged != null) {
                                            EventNetworkDeviceIPChanged(nwDev);
                                        }
                                        log.Info("[NetworkDeviceChecker] NetworkDevice IP address changed: " + nwDev.Device.Name + "[" + nwDev.MacAddress + "] = " + nwDev.IpAddress + " --> " + xi.UsedIp);

                                        nwDev.IpAddress = xi.UsedIp;
                                        tc.IpAddress = xi.UsedIp;

                                        if (nwDev.Device is Sni) {
                                            sni = (Sni)nwDev.Device;
                                            sni.IpAddress = xi.UsedIp;
                                            sni.Xport = nwDev.Xport;
                                        }
                                        // Reassigns the device's connection to the updated
                                        // connection object.
                                        nwDev.Device.Connection = tc;
                                    }

                                    nwDev.Xport.LocalIpAddress = xi.UsedIp;
                                    nwDev.Xport.ConfigIpAddress = xi.ConfigIp;
                                    nwDev.Xport.Subnet = xi.Subnet;
                                    nwDev.Xport.Gateway = xi.Gateway;
                                    break;
                                }
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Takes IP and Xport settings from a list of found devices matched by MAC. Unlike the
        /// XportInfo path, it changes only the NetworkDevice's IpAddress and not the connection
        /// objects.
        /// </summary>
        private void networkDeviceSearchDone(List<NetworkDevice> foundNetworkDevices) {
            networkDeviceToCheckLocker.Lock(delegate {
                foreach (NetworkDevice nwDev in networkDevicesToCheck) {
                    if (nwDev.Connection != null) {
                        foreach (NetworkDevice nwDev2 in foundNetworkDevices) {
                            if (nwDev2.MacAddress == nwDev.MacAddress) {
                                if (nwDev2.IpAddress != nwDev.IpAddress) {

                                    if (EventNetworkDeviceIPChanged != null) {
                                        EventNetworkDeviceIPChanged(nwDev);
                                    }
                                    log.Info("[NetworkDeviceChecker] NetworkDevice IP address changed: " + nwDev.Device.Name + "[" + nwDev.MacAddress + "] = " + nwDev.IpAddress + " --> " + nwDev2.IpAddress);

                                    nwDev.IpAddress = nwDev2.IpAddress;
                                }
                                // Xport's != compares values (IP and MAC, and with CompareType FULL
                                // also config IP, subnet and gateway), so settings are copied only
                                // when they differ.
                                if (nwDev.Xport != nwDev2.Xport) {
                                    nwDev.Xport.ConfigIpAddress = nwDev2.Xport.ConfigIpAddress;
                                    nwDev.Xport.Subnet = nwDev2.Xport.Subnet;
                                    nwDev.Xport.Gateway = nwDev2.Xport.Gateway;
                                    nwDev.Xport.DnsServer = nwDev2.Xport.DnsServer;
                                    nwDev.Xport.MacAddress = nwDev2.Xport.MacAddress;
                                }
                            }
                        }
                    }
                }
            });
        }
    }
}
