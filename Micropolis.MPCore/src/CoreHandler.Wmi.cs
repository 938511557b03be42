using System;
using System.Globalization;
using System.Management;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        /// <summary>
        /// WMI properties by the names the plugin reads them under.
        /// </summary>
        public enum ManagementObjectName
        {
            Caption,
            DriverVersion,
            AdapterDACType,
            AdapterRAM,
            CurrentVerticalResolution,
            CurrentHorizontalResolution,
            CurrentRefreshRate,
            MinimumRefreshRate,
            MaximumRefreshRate,
            Model,
            InterfaceType,
            Partitions,
            OpticalDrive,
            OpticalDescription,
            OpticalType,
            OpticalMediaLoaded,
            Manufacturer,
            Name,
            Description,
            NetworkType,
            NetworkMACAddress,
            NetworkServerModeIsEnabled,
            NetworkIsDomainMember,
            NetworkDomainName,
            NetworkWorkgroupName,
            CodecVersion,
            TotalPhysicalMemory,
            SystemType,
            Product,
            SerialNumber,
            Chemistry,
            Version,
            NumberOfCores,
            L2CacheSize,
            MaxClockSpeed
        }

        private static string GetManagementPropertyName(ManagementObjectName name)
        {
            switch (name)
            {
                case ManagementObjectName.MinimumRefreshRate: return "MinRefreshRate";
                case ManagementObjectName.MaximumRefreshRate: return "MaxRefreshRate";
                case ManagementObjectName.OpticalDrive: return "Drive";
                case ManagementObjectName.OpticalDescription: return "Caption";
                case ManagementObjectName.OpticalType: return "MediaType";
                case ManagementObjectName.OpticalMediaLoaded: return "MediaLoaded";
                case ManagementObjectName.NetworkType: return "AdapterType";
                case ManagementObjectName.NetworkMACAddress: return "MACAddress";
                case ManagementObjectName.NetworkServerModeIsEnabled: return "NetworkServerModeEnabled";
                case ManagementObjectName.NetworkIsDomainMember: return "PartOfDomain";
                case ManagementObjectName.NetworkDomainName: return "Domain";
                case ManagementObjectName.NetworkWorkgroupName: return "Workgroup";
                case ManagementObjectName.CodecVersion: return "Version";
                default: return name.ToString();
            }
        }

        private static ManagementObjectSearcher SearchSystemObjects(string query)
        {
            return new ManagementObjectSearcher(query);
        }

        public ManagementObjectSearcher SearchSystemVideoObjects() { return SearchSystemObjects("SELECT * FROM Win32_VideoController"); }
        public ManagementObjectSearcher SearchSystemDiskObjects() { return SearchSystemObjects("SELECT * FROM Win32_DiskDrive"); }
        public ManagementObjectSearcher SearchSystemCDROMObjects() { return SearchSystemObjects("SELECT * FROM Win32_CDROMDrive"); }
        public ManagementObjectSearcher SearchSystemSoundObjects() { return SearchSystemObjects("SELECT * FROM Win32_SoundDevice"); }
        public ManagementObjectSearcher SearchSystemKeyboardObjects() { return SearchSystemObjects("SELECT * FROM Win32_Keyboard"); }
        public ManagementObjectSearcher SearchSystemPointingObjects() { return SearchSystemObjects("SELECT * FROM Win32_PointingDevice"); }
        public ManagementObjectSearcher SearchSystemNetworkAdapterObjects() { return SearchSystemObjects("SELECT * FROM Win32_NetworkAdapter WHERE PhysicalAdapter = TRUE"); }
        public ManagementObjectSearcher SearchSystemComputerObjects() { return SearchSystemObjects("SELECT * FROM Win32_ComputerSystem"); }
        public ManagementObjectSearcher SearchSystemCodecObjects() { return SearchSystemObjects("SELECT * FROM Win32_CodecFile"); }
        public ManagementObjectSearcher SearchSystemMotherboardObjects() { return SearchSystemObjects("SELECT * FROM Win32_BaseBoard"); }
        public ManagementObjectSearcher SearchSystemBIOSObjects() { return SearchSystemObjects("SELECT * FROM Win32_BIOS"); }
        public ManagementObjectSearcher SearchSystemProcessorObjects() { return SearchSystemObjects("SELECT * FROM Win32_Processor"); }
        public ManagementObjectSearcher SearchSystemBatteryObjects() { return SearchSystemObjects("SELECT * FROM Win32_Battery"); }

        /// <summary>
        /// The property as text; null when the object lacks it or it has no value.
        /// </summary>
        public string GetSystemManagementObjectString(ManagementObject managementObject, ManagementObjectName name)
        {
            try
            {
                object value = managementObject[GetManagementPropertyName(name)];
                return (value == null) ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The property as a number; 0 when the object lacks it or it is not a number.
        /// </summary>
        public long GetSystemManagementObjectNumber(ManagementObject managementObject, ManagementObjectName name)
        {
            try
            {
                return Convert.ToInt64(managementObject[GetManagementPropertyName(name)], CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
