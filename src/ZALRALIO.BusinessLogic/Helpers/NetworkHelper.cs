/*
 * Collects one IPv4 address per wired adapter that is up, for the discovery sender and the
 * multicast listener to bind or join on. Adapters of another type, without IPv4 support or not up
 * add nothing.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace ZALRALIO.BusinessLogic.Helpers
{
    public class NetworkHelper
    {
        public static IEnumerable<IPAddress> GetLocalIPAddresses()
        {
            var localIPs = new List<IPAddress>();
            var adapters = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in adapters)
            {
                // The type must be exactly Ethernet, so wireless, loopback and tunnel adapters are
                // skipped even when they carry IPv4.
                if (adapter.NetworkInterfaceType != NetworkInterfaceType.Ethernet || !adapter.Supports(NetworkInterfaceComponent.IPv4))
                    continue;

                if (adapter.OperationalStatus != OperationalStatus.Up)
                {
                    continue;
                }

                var adapterProperties = adapter.GetIPProperties();
                var addresses = adapterProperties.UnicastAddresses;

                IPAddress adapterIPAddress = null;
                // Takes the first IPv4 unicast address and stops. Later IPv4 addresses on the same
                // adapter are ignored, and IPv6 entries are passed over.
                foreach (UnicastIPAddressInformation ip in addresses)
                {
                    if (ip.Address.AddressFamily != AddressFamily.InterNetwork)
                    {
                        continue;
                    }

                    adapterIPAddress = ip.Address;
                    break;
                }

                // An adapter that reports IPv4 support but has no IPv4 unicast address contributes
                // nothing.
                if (adapterIPAddress == null)
                {
                    continue;
                }

                localIPs.Add(adapterIPAddress);
            }

            return localIPs;
        }
    }
}
