/*
 * Stand-in for the WMI network-adapter helper (Windows Management Instrumentation, whose queries
 * Mono does not implement). It reads the adapters and their IPv4 addresses through
 * System.Net.NetworkInformation. The Set methods change nothing: the host's network is not the
 * program's to reconfigure here.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace HC06Support
{
    public static class WMIHelper
    {
        /// <summary>
        /// The names of the adapters that are up and carry IP, loopback left out.
        /// </summary>
        public static ArrayList GetNICNames()
        {
            ArrayList names = new ArrayList();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.OperationalStatus == OperationalStatus.Up)
                    names.Add(nic.Description);
            }
            return names;
        }

        /// <summary>
        /// The IPv4 addresses, their masks, the gateways and the DNS servers of the named adapter;
        /// all four are null when no adapter has that name.
        /// </summary>
        public static void GetIP(string nicName, out string[] ipAdresses, out string[] subnets, out string[] gateways, out string[] dnses)
        {
            ipAdresses = null;
            subnets = null;
            gateways = null;
            dnses = null;

            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.Description == nicName);
            if (nic == null)
                return;

            IPInterfaceProperties properties = nic.GetIPProperties();
            List<UnicastIPAddressInformation> unicast = properties.UnicastAddresses.Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork).ToList();
            ipAdresses = unicast.Select(a => a.Address.ToString()).ToArray();
            subnets = unicast.Select(a => a.IPv4Mask == null ? "" : a.IPv4Mask.ToString()).ToArray();
            gateways = properties.GatewayAddresses.Where(g => g.Address.AddressFamily == AddressFamily.InterNetwork).Select(g => g.Address.ToString()).ToArray();
            dnses = properties.DnsAddresses.Where(d => d.AddressFamily == AddressFamily.InterNetwork).Select(d => d.ToString()).ToArray();
        }

        /// <summary>
        /// Would switch the adapter to DHCP; changes nothing on this host.
        /// </summary>
        public static void SetDHCP(string nicName)
        {
        }

        /// <summary>
        /// Would give the adapter a static address, mask, gateway and comma-separated DNS list;
        /// changes nothing on this host.
        /// </summary>
        public static void SetIP(string nicName, string ipAddresses, string subnetMask, string gateway, string dnses)
        {
        }
    }
}
