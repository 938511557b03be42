using System;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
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
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(WANAddressLookupUrl);
                request.Timeout = 5000;
                request.ReadWriteTimeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    Match address = Regex.Match(reader.ReadToEnd(), @"\b\d{1,3}(\.\d{1,3}){3}\b");
                    return address.Success ? address.Value : emptyString;
                }
            }
            catch (Exception)
            {
                return emptyString;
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
    }
}
