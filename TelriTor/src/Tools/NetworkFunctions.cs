using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;

namespace TelriTor.Tools
{
    /// <summary>
    /// Some networks functions.
    /// </summary>
    public static class NetworkFunctions
    {
        /// <summary>
        /// Collection to store network adress.
        /// </summary>
        /// <returns>List of local IPv4 addresses.</returns>
        public static List<IPAddress> GetLocalIPAddresses()
        {
            IPHostEntry host;
            // Resolves this machine's own name through DNS, which can throw SocketException.
            host = Dns.GetHostEntry(Dns.GetHostName());
            List<IPAddress> addresses = new List<IPAddress>();
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    addresses.Add(IPAddress.Parse(ip.ToString()));
                }
            }
            return addresses;
        }
        /// <summary>
        /// Check whether the end point address belongs to this host.
        /// </summary>
        /// <param name="ipEnd">End point to check.</param>
        /// <returns>True if the address is one of this host.</returns>
        public static bool IsOwnIp(IPEndPoint ipEnd)
        {
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                // Compares text forms, so an IPv4 address carried as IPv4-mapped IPv6
                // (::ffff:a.b.c.d) does not match its plain form; this host's IPv6 addresses are
                // checked too.
                if (ip.ToString() == ipEnd.Address.ToString())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Check whether the address is in the same subnet as this host.
        /// </summary>
        /// <param name="ip">Entered ip address as text.</param>
        /// <returns>True if in the same subnet.</returns>
        public static bool InSameSubnet(string ip)
        {
            // Any failure, parse errors and those from the IPAddress overload included, yields
            // false, as does null.
            try
            {
                if (ip != null)
                {
                    IPAddress ipAdd = IPAddress.Parse(ip);
                    return InSameSubnet(ipAdd);
                }
            }
            catch
            {
                // Нет здесь ошибки
            }
            return false;
        }
        /// <summary>
        /// Check whether the address is in the same subnet as this host.
        /// </summary>
        /// <param name="ipAdd">Entered ip address.</param>
        /// <returns>True if in the same subnet.</returns>
        public static bool InSameSubnet(IPAddress ipAdd)
        {
            NetworkInterface[] adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in adapters)
            {
                foreach (UnicastIPAddressInformation ipInfo in adapter.GetIPProperties().UnicastAddresses)
                {
                    if (ipInfo.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        // Both addresses are masked with this adapter's mask; a match on any IPv4
                        // adapter, loopback included, is enough.
                        IPAddress mask = ipInfo.IPv4Mask;
                        IPAddress ownIpAdd = ipInfo.Address;
                        // An IPv6 ipAdd gives 16 bytes against the 4-byte mask, so
                        // GetNetworkAddress throws; the string overload turns that into false.
                        if (ownIpAdd != null && mask != null && ipAdd != null &&
                            GetNetworkAddress(ownIpAdd, mask).Equals(GetNetworkAddress(ipAdd, mask)))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Return a address of network through mask.
        /// </summary>
        /// <param name="address">Current network address.</param>
        /// <param name="subnetMask">Mask address of network.</param>
        /// <returns>Network address.</returns>
        public static IPAddress GetNetworkAddress(IPAddress address, IPAddress subnetMask)
        {
            byte[] ipAdressBytes = address.GetAddressBytes();
            byte[] subnetMaskBytes = subnetMask.GetAddressBytes();

            // Both must be the same family: 4 bytes for IPv4, 16 for IPv6.
            if (ipAdressBytes.Length != subnetMaskBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");

            byte[] broadcastAddress = new byte[ipAdressBytes.Length];
            for (int i = 0; i < broadcastAddress.Length; i++)
            {
                // Bitwise AND keeps only the network bits, e.g. a byte of 77 under mask byte 192
                // gives 64.
                broadcastAddress[i] = (byte)(ipAdressBytes[i] & (subnetMaskBytes[i]));
            }
            return new IPAddress(broadcastAddress);
        }
    }
}
