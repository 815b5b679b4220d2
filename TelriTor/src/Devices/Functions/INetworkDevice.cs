using System.Collections.Generic;
using System.Xml.Serialization;
using TelriTor.Communication.Connections;
using TelriTor.Devices.Tools.NetworkTest;

namespace TelriTor.Devices.Functions
{
    /// <summary>
    /// Called once the device has answered a settings request. The settings arrive in the args.
    /// </summary>
    public delegate void GetNetworkSettingsCallback(GetNetworkSettingsArgs args);
    public delegate void SetNetworkSettingsCallback(SetNetworkSettingsArgs args);

    /// <summary>
    /// Object holding the properties of the NetworkDevice such as mac, IP address, NetMask, Gateway and DNS.
    /// </summary>
    public interface INetworkDevice
    {
        /// <summary>
        /// Mac address of the unit
        /// </summary>
        string MacAddress { get; }

        /// <summary>
        /// Current IP address of the unit
        /// </summary>
        [XmlIgnore]
        string IpAddress { get; }

        /// <summary>
        /// Name of the unit
        /// </summary>
        [XmlIgnore]
        string Name { get; }

        /// <summary>
        /// Collect all network settings from the network device and start callback function on completion
        /// </summary>
        /// <param name="callback">Function to call when settings are received</param>
        /// <returns></returns>
        bool GetNetworkSettings(GetNetworkSettingsCallback callback);

        /// <summary>
        /// Set the IP address of the NetworkDevice
        /// </summary>
        /// <param name="ip">New IP address</param>
        /// <param name="callback">Function to call when the setting has been set</param>
        /// <returns></returns>
        bool SetNetworkSettings(string ip, SetNetworkSettingsCallback callback);

        /// <summary>
        /// Set the network settings of the unit
        /// </summary>
        /// <param name="ip">New IP address</param>
        /// <param name="subnet">New subnet</param>
        /// <param name="gateway">New GateWay</param>
        /// <param name="dns">New DNS</param>
        /// <param name="callback">Function to call when the setting has been set</param>
        /// <returns></returns>
        bool SetNetworkSettings(string ip, string subnet, string gateway, string dns, SetNetworkSettingsCallback callback);
        /// <summary>
        /// Connection used to reach the device. It can be replaced from outside.
        /// </summary>
        Connection Connection { get; set; }
        /// <summary>
        /// Tests that can be run against this network device.
        /// </summary>
        List<NetworkTest> NetworkTests { get; }
    }
}
