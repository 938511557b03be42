using System;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        public static string localIPAddress = "127.0.0.1";

        /// <summary>
        /// The page that tells this machine its external address; the environment variable
        /// HTPCINFO_WAN_ADDRESS_URL replaces it.
        /// </summary>
        private static string WANAddressLookupUrl
        {
            get { return Environment.GetEnvironmentVariable("HTPCINFO_WAN_ADDRESS_URL") ?? "http://checkip.dyndns.org/"; }
        }

        /// <summary>
        /// The first IPv4 address of an active network adapter, else the loopback address.
        /// </summary>
        public string GetLocalIPAddress()
        {
            try
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (adapter.OperationalStatus != OperationalStatus.Up || adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }

                    foreach (UnicastIPAddressInformation address in adapter.GetIPProperties().UnicastAddresses)
                    {
                        if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            return address.Address.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return localIPAddress;
        }

        public string GetHostName()
        {
            return Dns.GetHostName();
        }

        public string GetDomainName()
        {
            try
            {
                return IPGlobalProperties.GetIPGlobalProperties().DomainName;
            }
            catch (Exception)
            {
                return emptyString;
            }
        }

        /// <summary>
        /// The external address that the look-up page reports, or emptyString when it cannot be
        /// reached.
        /// </summary>
        public string GetWANIPAddress()
        {
            try
            {
                Match address = Regex.Match(ReadPage(WANAddressLookupUrl), @"\b\d{1,3}(\.\d{1,3}){3}\b");
                return address.Success ? address.Value : emptyString;
            }
            catch (Exception)
            {
                return emptyString;
            }
        }

        /// <summary>
        /// The text of a web page, read with a timeout of five seconds.
        /// </summary>
        private static string ReadPage(string url)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 5000;
            request.ReadWriteTimeout = 5000;
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Whether the Windows service runs on the given machine, asked through WMI; false when
        /// the machine cannot be asked.
        /// </summary>
        public bool IsServiceRunning(string serviceName, string hostAddress)
        {
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"\\" + hostAddress + @"\root\cimv2", "SELECT Name, State FROM Win32_Service WHERE Name = '" + serviceName + "'"))
                {
                    foreach (ManagementObject service in searcher.Get())
                    {
                        if (string.Equals(Convert.ToString(service["State"]), "Running", StringComparison.OrdinalIgnoreCase))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            return false;
        }

        public IPAddress[] GetLocalIPAddressList()
        {
            try
            {
                return Dns.GetHostAddresses(Dns.GetHostName());
            }
            catch (Exception)
            {
                return new IPAddress[0];
            }
        }

        public bool IsIPAddressV4(IPAddress address)
        {
            return address.AddressFamily == AddressFamily.InterNetwork;
        }

        public bool IsIPAddressV6(IPAddress address)
        {
            return address.AddressFamily == AddressFamily.InterNetworkV6;
        }

        /// <summary>
        /// The network adapters, the loopback adapter left out.
        /// </summary>
        public NetworkInterface[] GetNetworkAdapterList()
        {
            return Array.FindAll(NetworkInterface.GetAllNetworkInterfaces(), adapter => adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback);
        }

        public GatewayIPAddressInformationCollection GetNetworkAdapterGateways(NetworkInterface adapter)
        {
            return adapter.GetIPProperties().GatewayAddresses;
        }

        /// <summary>
        /// Broadcasts the Wake-on-LAN magic packet for the MAC address: 6 bytes 0xFF, then the
        /// address 16 times.
        /// </summary>
        public void SendNetworkWakeupPacket(string macAddress, int port)
        {
            string[] parts = GetMACAddressMask(macAddress);
            if (parts == null)
            {
                SetLogMessage("Wake-up packet not sent, invalid MAC address " + macAddress + ".", null);
                return;
            }

            byte[] packet = new byte[6 + 16 * 6];
            for (int i = 0; i < 6; i++)
            {
                packet[i] = 0xFF;
            }
            for (int i = 6; i < packet.Length; i++)
            {
                packet[i] = Convert.ToByte(parts[(i - 6) % 6], 16);
            }

            // HTPCINFO_WAKEUP_ADDRESS replaces the broadcast address, e.g. with 127.0.0.1.
            IPAddress target;
            if (!IPAddress.TryParse(Environment.GetEnvironmentVariable("HTPCINFO_WAKEUP_ADDRESS"), out target))
            {
                target = IPAddress.Broadcast;
            }

            using (UdpClient client = new UdpClient())
            {
                client.EnableBroadcast = true;
                client.Send(packet, packet.Length, new IPEndPoint(target, port));
            }
        }

        /// <summary>
        /// The ping's status: 0 for a reply, another IPStatus value, or -1 when it cannot be sent.
        /// </summary>
        public int SendNetworkPingCommand(string ipAddress, int timeout)
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    return (int)ping.Send(ipAddress, timeout).Status;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        [DllImport("dnsapi.dll")]
        private static extern bool DnsFlushResolverCache();

        public void FlushDNSCache()
        {
            try
            {
                DnsFlushResolverCache();
            }
            catch (Exception ex)
            {
                SetLogMessage("DNS cache cannot be flushed.", ex);
            }
        }

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr FindFirstUrlCacheEntry(string urlSearchPattern, IntPtr firstCacheEntryInfo, ref int cacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool FindNextUrlCacheEntry(IntPtr enumHandle, IntPtr nextCacheEntryInfo, ref int cacheEntryInfoBufferSize);

        [DllImport("wininet.dll", SetLastError = true)]
        private static extern bool FindCloseUrlCache(IntPtr enumHandle);

        [DllImport("wininet.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern bool DeleteUrlCacheEntry(IntPtr urlName);

        /// <summary>
        /// Deletes every entry of the Internet Explorer cache.
        /// </summary>
        public void ClearCacheInternetExplorer()
        {
            const int ERROR_INSUFFICIENT_BUFFER = 122;
            int size = 0;
            IntPtr buffer = IntPtr.Zero;
            IntPtr enumHandle = IntPtr.Zero;
            try
            {
                enumHandle = FindFirstUrlCacheEntry(null, IntPtr.Zero, ref size);
                if (enumHandle == IntPtr.Zero && Marshal.GetLastWin32Error() != ERROR_INSUFFICIENT_BUFFER)
                {
                    return;
                }

                buffer = Marshal.AllocHGlobal(size);
                enumHandle = FindFirstUrlCacheEntry(null, buffer, ref size);
                while (enumHandle != IntPtr.Zero)
                {
                    // INTERNET_CACHE_ENTRY_INFO starts with its size, then the URL pointer.
                    DeleteUrlCacheEntry(Marshal.ReadIntPtr(buffer, IntPtr.Size));
                    size = 0;
                    if (!FindNextUrlCacheEntry(enumHandle, IntPtr.Zero, ref size) && Marshal.GetLastWin32Error() != ERROR_INSUFFICIENT_BUFFER)
                    {
                        break;
                    }
                    buffer = Marshal.ReAllocHGlobal(buffer, new IntPtr(size));
                    if (!FindNextUrlCacheEntry(enumHandle, buffer, ref size))
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                SetLogMessage("Internet Explorer cache cannot be cleared.", ex);
            }
            finally
            {
                if (enumHandle != IntPtr.Zero)
                {
                    FindCloseUrlCache(enumHandle);
                }
                if (buffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(buffer);
                }
            }
        }
    }
}
