using System;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        public static string emptyIPAddress = "0.0.0.0";

        /// <summary>
        /// value when min &lt;= value &lt;= max, else fallback.
        /// </summary>
        public int IsNumeric(int value, int min, int max, int fallback)
        {
            return (value >= min && value <= max) ? value : fallback;
        }

        /// <summary>
        /// Reads "12.5" and "12,5" alike; empty or unreadable text gives 0.
        /// </summary>
        public double ConvertDouble(string value)
        {
            double result;
            return double.TryParse((value ?? emptyString).Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        /// <summary>
        /// "hh:mm:ss", e.g. 1, 2, 3 gives "01:02:03".
        /// </summary>
        public string ConvertTime(int hours, int minutes, int seconds)
        {
            return hours.ToString("00", CultureInfo.InvariantCulture) + ":" + minutes.ToString("00", CultureInfo.InvariantCulture) + ":" + seconds.ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The four numbers of a dotted IPv4 address, e.g. "192.168.001.10" gives "192", "168",
        /// "1", "10"; null when it is not one.
        /// </summary>
        public string[] GetIPAddressMask(string ipAddress)
        {
            string[] parts = (ipAddress ?? emptyString).Split('.');
            if (parts.Length != 4)
            {
                return null;
            }

            for (int i = 0; i < parts.Length; i++)
            {
                int number;
                if (!Regex.IsMatch(parts[i], @"^\d{1,3}$") || !int.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out number) || number > 255)
                {
                    return null;
                }
                parts[i] = number.ToString(CultureInfo.InvariantCulture);
            }
            return parts;
        }

        /// <summary>
        /// The six two-digit hex parts of a MAC address separated by - or :, upper case; null when
        /// it is not one.
        /// </summary>
        public string[] GetMACAddressMask(string macAddress)
        {
            string[] parts = (macAddress ?? emptyString).Split('-', ':');
            if (parts.Length != 6)
            {
                return null;
            }

            for (int i = 0; i < parts.Length; i++)
            {
                if (!Regex.IsMatch(parts[i], "^[0-9A-Fa-f]{2}$"))
                {
                    return null;
                }
                parts[i] = parts[i].ToUpperInvariant();
            }
            return parts;
        }

        /// <summary>
        /// "localhost" is the local address; an invalid address is emptyIPAddress.
        /// </summary>
        public string GetValidIPAddress(string ipAddress)
        {
            if (string.Equals(ipAddress, "localhost", StringComparison.OrdinalIgnoreCase))
            {
                return localIPAddress;
            }

            string[] parts = GetIPAddressMask(ipAddress);
            return (parts != null) ? string.Join(".", parts) : emptyIPAddress;
        }

        /// <summary>
        /// As "00-11-22-33-44-55"; emptyString when invalid.
        /// </summary>
        public string GetValidMACAddress(string macAddress)
        {
            string[] parts = GetMACAddressMask(macAddress);
            return (parts != null) ? string.Join("-", parts) : emptyString;
        }

        /// <summary>
        /// The program that opens http links, from HKEY_CLASSES_ROOT\http\shell\open\command;
        /// emptyString when none is registered.
        /// </summary>
        public string GetDefaultBrowser()
        {
            try
            {
                using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
                {
                    string command = (key == null) ? null : key.GetValue(null) as string;
                    if (string.IsNullOrEmpty(command))
                    {
                        return emptyString;
                    }

                    Match program = Regex.Match(command.Trim(), "^\"([^\"]+)\"|^(\\S+)");
                    return program.Groups[1].Success ? program.Groups[1].Value : program.Groups[2].Value;
                }
            }
            catch (Exception)
            {
                return emptyString;
            }
        }

        public void StartProcess(string fileName, string arguments, ProcessWindowStyle windowStyle)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
                startInfo.WindowStyle = windowStyle;
                startInfo.UseShellExecute = false;
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                SetLogMessage("Process " + fileName + " cannot be started.", ex);
            }
        }

        public string GetAssemblyTitle(Assembly assembly)
        {
            AssemblyTitleAttribute title = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute));
            return (title != null) ? title.Title : assembly.GetName().Name;
        }

        public string GetAssemblyCopyright(Assembly assembly)
        {
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute));
            return (copyright != null) ? copyright.Copyright : emptyString;
        }

        public string GetAssemblyVersion(Assembly assembly)
        {
            return assembly.GetName().Version.ToString();
        }
    }
}
