/*
 * Tells whether a network destination points to this machine. GetLocalIPv4 collects address
 * strings from active interfaces of one type, and a caller can pass that list to
 * DestinationIsLocalhost. DestinationIsLocalhost first resolves the destination through DNS and
 * checks it against loopback and the host's own addresses, then falls back to a case-insensitive
 * text match against the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace CytaTro.Server.DraroTec.Helper
{
    public abstract class NetworkHelper
    {
        public static List<String> GetLocalIPv4(NetworkInterfaceType _type)
        {
            List<String> output = new List<String>();
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Interfaces that are not Up are skipped, so a disconnected adapter of the
                // requested type adds nothing.
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    output.AddRange(item
                                    .GetIPProperties()
                                    .UnicastAddresses
                                    .Where(ip =>
                                    {
                                        AddressFamily family = ip.Address.AddressFamily;
                                        // Both IPv4 and IPv6 unicast addresses are kept, and IPv6
                                        // link-local strings can carry a scope suffix such as %12.
                                        return
                                            family == AddressFamily.InterNetwork
                                            || family == AddressFamily.InterNetworkV6;
                                    })
                                    .Select(ip =>
                                    {
                                        return ip.Address.ToString();
                                    }));
                }
            }
            return output;
        }

        public static Boolean DestinationIsLocalhost(List<String> _ipAddresses, String _destination)
        {
            try
            {
                // The wildcard address is resolved as localhost instead, so it counts as this
                // machine.
                if (_destination == "0.0.0.0")
                {
                    _destination = "localhost";
                }

                IPAddress[] destIPs = Dns.GetHostAddresses(_destination);
                IPAddress[] localIPs = Dns.GetHostAddresses(Dns.GetHostName());

                foreach (IPAddress ip in destIPs)
                {
                    if (IPAddress.IsLoopback(ip))
                    {
                        return true;
                    }

                    if (localIPs.Contains(ip))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                //continue
            }
            return _ipAddresses.Contains(_destination, StringComparer.OrdinalIgnoreCase);
        }
    }
}
