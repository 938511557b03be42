/*
 * Publishes facts about this machine as named string properties through coreHandler.SetProperty.
 * The areas covered are shared drives, watched files, optical, sound, keyboard, pointing and
 * network devices, IP addresses, gateways, codecs, the operating system and TV server cards. Most
 * areas pair a Clear method, which writes empty, zero, "No" or "Disabled" placeholders, with a Set
 * method that fills the same names from WMI searches, System.IO, System.Net classes or coreHandler
 * helpers. Device Set methods number entries from 1 and finish by publishing how many were found.
 * Slots a Set method does not reach keep whatever was written before, so a Clear call is what
 * resets them.
 */
#region Usings

using System;
using System.Management;
using System.Net.NetworkInformation;
using System.IO;
using Micropolis.TVCore;
using Micropolis.MPCore;

using MediaPortal.Configuration;
using MediaPortal.GUI.Library;
using MediaPortal.Profile;
using Microsoft.Win32;
using System.Net;
using System.Security.Principal;

using TvControl;
using TvLibrary.Interfaces;


#endregion

namespace HTPCInfoPlugin {
    #region HTPC Information Class

    public partial class HTPCInfo : GUIWindow, ISetupForm {

        /// <summary>
        /// Writes the SharedDriveN properties for each configured shared drive slot, with N running
        /// from 1 to maxSharedHarddiskProperties. Nothing is written when monitorSharedHarddisks is
        /// false. A disabled slot gets only its Name written and keeps its earlier size values. An
        /// enabled slot whose size cannot be read has all six properties blanked, including the
        /// Name that was just set. The shared driveSizeInfo field is reused as scratch space for
        /// every slot, so its contents only describe the slot most recently read.
        /// </summary>
        private void SetSharedHarddiskProperties() {
            // Verify that monitoring of shared harddisks is enabled
            if (monitorSharedHarddisks) {
                // driveNumber is zero-based for indexing driveInfoSharedHarddisks, while the
                // published property names use driveNumber + 1, so slot 0 becomes
                // "SharedDrive1...".
                for (int driveNumber = 0; driveNumber < maxSharedHarddiskProperties; driveNumber++) {
                    #region Drive Name / UNC Path

                    // The path is published before the enabled and readable checks, so every slot
                    // shows its configured path unless the read below fails.
                    coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "Name", driveInfoSharedHarddisks[driveNumber].Path);

                    #endregion
                    // Check to see if the drive is enabled
                    if (driveInfoSharedHarddisks[driveNumber].Enabled) {
                        // Check to see if the drive size is readable
                        if (coreHandler.GetDiskSizeFreeEx(driveInfoSharedHarddisks[driveNumber].Path, out driveSizeInfo.Available, out driveSizeInfo.Total, out driveSizeInfo.Free)) {
                            #region Drive Size

                            // GetDiskSizeFreeEx fills driveSizeInfo.Available, Total and Free
                            // through its out parameters; only Total and Free are used below, each
                            // formatted by ConvertByteSize.
                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "Size", ConvertByteSize(driveSizeInfo.Total));

                            #endregion

                            #region Drive Free Space

                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "FreeSpace", ConvertByteSize(driveSizeInfo.Free));

                            #endregion

                            #region Drive Used Space

                            // Used space is derived rather than queried. For example, with Total
                            // 500 GB and Free 125 GB, Used comes out as 375 GB.
                            driveSizeInfo.Used = driveSizeInfo.Total - driveSizeInfo.Free;
                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "UsedSpace", ConvertByteSize(driveSizeInfo.Used));

                            #endregion

                            #region Drive Percent Free Space

                            // The percentage is taken as a Decimal so the fraction survives. With
                            // Free 125 and Total 500 this gives 12500 / 500 = 25, which Math.Round
                            // then publishes as "25".
                            driveSizeInfo.PercentFree = (Decimal)(100 * driveSizeInfo.Free) / driveSizeInfo.Total;
                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "PercentFreeSpace", Math.Round(driveSizeInfo.PercentFree, 2).ToString());

                            #endregion

                            #region Drive Percent Used Space

                            // Used percentage is the complement of the free percentage, so the two
                            // published values always add up to 100 before rounding; with 25 free
                            // this gives 75.
                            driveSizeInfo.PercentUsed = 100 - driveSizeInfo.PercentFree;
                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "PercentUsedSpace", Math.Round(driveSizeInfo.PercentUsed, 2).ToString());

                            #endregion
                        } else {

                            #region Drive Name / UNC Path (Not Readable)

                            // When the size query fails, the name is blanked too. The skin then
                            // sees a fully empty slot rather than a path with no sizes.
                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "Name", CoreHandler.emptyString);

                            #endregion

                            #region Drive Size (Not Readable)

                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "Size", CoreHandler.emptyString);

                            #endregion

                            #region Drive Free Space (Not Readable)

                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "FreeSpace", CoreHandler.emptyString);

                            #endregion

                            #region Drive Used Space (Not Readable)

                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "UsedSpace", CoreHandler.emptyString);

                            #endregion

                            #region Drive Percent Free Space (Not Readable)

                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "PercentFreeSpace", CoreHandler.emptyString);

                            #endregion

                            #region Drive Percent Used Space (Not Readable)

                            coreHandler.SetProperty("SharedDrive" + (driveNumber + 1).ToString() + "PercentUsedSpace", CoreHandler.emptyString);

                            #endregion

                            }
                    }
                }
            }
        }

        #region System Files

        /// <summary>
        /// Blanks the four FileN properties for every watched-file slot, 1-based like
        /// SetFileProperties, so that it resets the same names that method writes.
        /// </summary>
        private void ClearFileProperties() {
            // The loop bound is maxInfoFileProperties, the same limit SetFileProperties uses, and
            // is assumed to be no larger than the fileInfo array.
            for (int fileNumber = 0; fileNumber < maxInfoFileProperties; fileNumber++) {
                #region File Path

                coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "Name", CoreHandler.emptyString);

                #endregion

                #region File Create Date / Time

                coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "CreateDate", CoreHandler.emptyString);

                #endregion

                #region File Last Modified Date / Time

                coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "ModifiedDate", CoreHandler.emptyString);

                #endregion

                #region File Size

                coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "Size", CoreHandler.emptyString);

                #endregion

            }
        }

        /// <summary>
        /// Fills the FileN properties for each watched file that is enabled and exists on disk.
        /// Nothing happens when monitorFile is false. Slots that are disabled or whose file is
        /// missing are skipped without being blanked, so ClearFileProperties must run first if
        /// stale values should disappear.
        /// </summary>
        private void SetFileProperties() {
            // Verify that monitoring of files is enabled
            if (monitorFile) {
                for (int fileNumber = 0; fileNumber < maxInfoFileProperties; fileNumber++) {
                    // Verify that the file is enabled and exists
                    if (fileInfo[fileNumber].Enabled && File.Exists(fileInfo[fileNumber].Path)) {
                        // This local System.IO.FileInfo hides the fileInfo field array of
                        // settings, which is why the lines below reach the configured path through
                        // this.fileInfo.
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(this.fileInfo[fileNumber].Path);

                        #region File Path

                        // The path is published lower-cased, so its display may differ in case
                        // from the configured value.
                        coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "Name", this.fileInfo[fileNumber].Path.ToLower());

                        #endregion

                        #region File Create Date / Time

                        // Creation time is local time written as the current culture's short date
                        // followed by a space and its short time.
                        coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "CreateDate", fileInfo.CreationTime.ToShortDateString() + " " + fileInfo.CreationTime.ToShortTimeString());

                        #endregion

                        #region File Last Modified Date / Time

                        coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "ModifiedDate", fileInfo.LastWriteTime.ToShortDateString() + " " + fileInfo.LastWriteTime.ToShortTimeString());

                        #endregion

                        #region File Size

                        // Length is the file size in bytes, turned into display text by
                        // ConvertByteSize just as drive sizes are.
                        coreHandler.SetProperty("File" + (fileNumber + 1).ToString() + "Size", ConvertByteSize(fileInfo.Length));

                        #endregion

                    }
                }
            }
        }

        #endregion

        #region Optical Devices

        /// <summary>
        /// Writes placeholders for the optical drive count and for each OpticalDriveN property,
        /// with N running from 0 to maxProperties - 1. MediaLoaded is reset to ConvertYesNo(false)
        /// rather than empty text.
        /// </summary>
        private void ClearOpticalProperties() {
            #region Total Number of Optical Device Available

            coreHandler.SetProperty("OpticalDriveCount", CoreHandler.emptyString);

            #endregion

            for (int deviceNumber = 0; deviceNumber < maxProperties; deviceNumber++) {
                #region Optical Device Drive Letter

                coreHandler.SetProperty("OpticalDrive" + deviceNumber.ToString() + "Drive", CoreHandler.emptyString);

                #endregion

                #region Optical Device Description

                coreHandler.SetProperty("OpticalDrive" + deviceNumber.ToString() + "Description", CoreHandler.emptyString);

                #endregion

                #region Optical Device Manufacturer

                coreHandler.SetProperty("OpticalDrive" + deviceNumber.ToString() + "Manufacturer", CoreHandler.emptyString);

                #endregion

                #region Optical Device Type

                coreHandler.SetProperty("OpticalDrive" + deviceNumber.ToString() + "Type", CoreHandler.emptyString);

                #endregion

                #region Optical Device Media Loaded

                coreHandler.SetProperty("OpticalDrive" + deviceNumber.ToString() + "MediaLoaded", ConvertYesNo(false));

                    #endregion
                }
        }

        /// <summary>
        /// Enumerates optical drives through the WMI search that coreHandler provides, publishing
        /// one numbered set of properties per result. Numbering starts at 1 and is not capped by
        /// maxProperties.
        /// </summary>
        private void SetOpticalProperties() {
            int opticalNumber = 1;
            // Get() runs the WMI query each time this method is called, so the drives listed
            // reflect the system at call time.
            foreach (ManagementObject objSearchResult in coreHandler.SearchSystemCDROMObjects().Get()) {
                #region Optical Device Drive Letter

                coreHandler.SetProperty("OpticalDrive" + opticalNumber.ToString() + "Drive", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.OpticalDrive));

                #endregion

                #region Optical Device Description

                coreHandler.SetProperty("OpticalDrive" + opticalNumber.ToString() + "Description", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.OpticalDescription));

                #endregion

                #region Optical Device Manufacturer

                coreHandler.SetProperty("OpticalDrive" + opticalNumber.ToString() + "Manufacturer", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Manufacturer));

                #endregion

                #region Optical Device Type

                coreHandler.SetProperty("OpticalDrive" + opticalNumber.ToString() + "Type", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.OpticalType));

                #endregion

                #region Optical Device Media Loaded

                // MediaLoaded is published as whatever text the WMI value turns into, not through
                // ConvertYesNo as in ClearOpticalProperties.
                coreHandler.SetProperty("OpticalDrive" + opticalNumber.ToString() + "MediaLoaded", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.OpticalMediaLoaded));

                #endregion

                opticalNumber += 1;
            }

            #region Number of Optical Devices

            // opticalNumber is one past the last slot written, so subtracting one gives the count.
            // For example, two drives leave opticalNumber at 3 and publish "2"; no drives publish
            // "0".
            coreHandler.SetProperty("OpticalDriveCount", (opticalNumber - 1).ToString());

            #endregion

        }

        #endregion

        #region Sound Devices

        /// <summary>
        /// Resets SoundDeviceCount and the Manufacturer and Name properties of SoundDevice slots
        /// numbered 0 through maxProperties - 1.
        /// </summary>
        private void ClearSoundProperties() {
            #region Total Number of Sound Devices Available

            coreHandler.SetProperty("SoundDeviceCount", CoreHandler.emptyString);

            #endregion

            for (int deviceNumber = 0; deviceNumber < maxProperties; deviceNumber++) {
                #region Sound Device Manufacturer

                coreHandler.SetProperty("SoundDevice" + deviceNumber.ToString() + "Manufacturer", CoreHandler.emptyString);

                #endregion

                #region Sound Device Name

                coreHandler.SetProperty("SoundDevice" + deviceNumber.ToString() + "Name", CoreHandler.emptyString);

                #endregion

                }
        }

        /// <summary>
        /// Publishes manufacturer and name for each sound device the WMI search returns, numbering
        /// from 1, then publishes the count using the same one-past-the-end arithmetic as the
        /// optical drives.
        /// </summary>
        private void SetSoundProperties() {
            int soundNumber = 1;
            foreach (ManagementObject objSearchResult in coreHandler.SearchSystemSoundObjects().Get()) {
                #region Sound Device Manufacturer

                coreHandler.SetProperty("SoundDevice" + soundNumber.ToString() + "Manufacturer", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Manufacturer));

                #endregion

                #region Sound Device Name

                coreHandler.SetProperty("SoundDevice" + soundNumber.ToString() + "Name", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Name));

                #endregion

                soundNumber += 1;
            }

            #region Number of Sound Devices

            coreHandler.SetProperty("SoundDeviceCount", (soundNumber - 1).ToString());

            #endregion

        }

        #endregion

        #region Keyboard Devices

        /// <summary>
        /// Resets KeyboardDeviceCount and the Name property of KeyboardDevice slots numbered 0
        /// through maxProperties - 1.
        /// </summary>
        private void ClearKeyboardProperties() {
            #region Total Number of Keyboard Devices Available

            coreHandler.SetProperty("KeyboardDeviceCount", CoreHandler.emptyString);

            #endregion

            for (int deviceNumber = 0; deviceNumber < maxProperties; deviceNumber++) {
                #region Keyboard Device Name

                coreHandler.SetProperty("KeyboardDevice" + deviceNumber.ToString() + "Name", CoreHandler.emptyString);

                #endregion

                }
        }

        /// <summary>
        /// Publishes each keyboard's name from the WMI search, numbering from 1, then the count;
        /// three keyboards leave keyboardNumber at 4 and publish "3".
        /// </summary>
        private void SetKeyboardProperties() {
            int keyboardNumber = 1;
            foreach (ManagementObject objSearchResult in coreHandler.SearchSystemKeyboardObjects().Get()) {
                #region Keyboard Device Name

                coreHandler.SetProperty("KeyboardDevice" + keyboardNumber.ToString() + "Name", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Name));

                #endregion

                keyboardNumber += 1;
            }

            #region Number of Keyboard Devices

            coreHandler.SetProperty("KeyboardDeviceCount", (keyboardNumber - 1).ToString());

            #endregion

        }

        #endregion

        #region Pointing Devices

        /// <summary>
        /// Resets PointingDeviceCount and the Manufacturer and Name properties of PointingDevice
        /// slots numbered 0 through maxProperties - 1.
        /// </summary>
        private void ClearPointingProperties() {
            #region Total Number of Pointing Devices Available

            coreHandler.SetProperty("PointingDeviceCount", CoreHandler.emptyString);

            #endregion

            for (int deviceNumber = 0; deviceNumber < maxProperties; deviceNumber++) {
                #region Pointing Device Manufacturer

                coreHandler.SetProperty("PointingDevice" + deviceNumber.ToString() + "Manufacturer", CoreHandler.emptyString);

                #endregion

                #region Pointing Device Name

                coreHandler.SetProperty("PointingDevice" + deviceNumber.ToString() + "Name", CoreHandler.emptyString);

                #endregion

                }
        }

        /// <summary>
        /// Publishes manufacturer and name for each pointing device the WMI search returns,
        /// numbering from 1, then publishes the number found.
        /// </summary>
        private void SetPointingProperties() {
            int pointingNumber = 1;
            foreach (ManagementObject objSearchResult in coreHandler.SearchSystemPointingObjects().Get()) {
                #region Pointing Device Manufacturer

                coreHandler.SetProperty("PointingDevice" + pointingNumber.ToString() + "Manufacturer", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Manufacturer));

                #endregion

                #region Pointing Device Name

                coreHandler.SetProperty("PointingDevice" + pointingNumber.ToString() + "Name", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Name));

                #endregion

                pointingNumber += 1;
            }

            #region Number of Pointing Devices

            coreHandler.SetProperty("PointingDeviceCount", (pointingNumber - 1).ToString());

            #endregion

        }

        #endregion

        #region Network Devices

        /// <summary>
        /// Returns the configured description for network device slot computer. An index below zero
        /// or at or above maxNetworkDevices falls back to CoreHandler.localIPAddress instead of
        /// throwing.
        /// </summary>
        private String GetNetworkDeviceDescription(int computer) {
            if (computer >= 0 && computer < maxNetworkDevices) {
                return (networkDevice[computer].Description);
            } else {
                return CoreHandler.localIPAddress;
            }
        }

        /// <summary>
        /// Passes a valid slot index through unchanged and maps anything outside 0 to
        /// maxNetworkDevices - 1 to -1, so callers can test for -1 instead of checking the range
        /// themselves.
        /// </summary>
        private int GetNetworkDeviceIPAddressIndex(int computer) {
            if (computer >= 0 && computer < maxNetworkDevices) {
                return computer;
            } else {
                return -1;
            }
        }

        /// <summary>
        /// For an index outside the configured slots this asks coreHandler for the local machine's
        /// IP address, so out-of-range callers get this computer's address.
        /// </summary>
        private String GetNetworkDeviceIPAddress(int computer) {
            if (computer >= 0 && computer < maxNetworkDevices) {
                return (networkDevice[computer].IPAddress);
            } else {
                return coreHandler.GetLocalIPAddress();
            }
        }

        /// <summary>
        /// Out-of-range indexes yield String.Empty, as no MAC address is known for the local
        /// fallback.
        /// </summary>
        private String GetNetworkDeviceMACAddress(int computer) {
            if (computer >= 0 && computer < maxNetworkDevices) {
                return (networkDevice[computer].MACAddress);
            } else {
                return String.Empty;
            }
        }

        /// <summary>
        /// Resets the network adapter slots numbered 0 through maxProperties - 1, plus the
        /// machine-wide server mode, domain membership, domain and workgroup properties. The two
        /// flags are written as their "false" display text rather than left empty.
        /// </summary>
        private void ClearNetworkProperties() {
            #region Total Number of Network Devices Available

            coreHandler.SetProperty("NetworkDeviceCount", CoreHandler.emptyString);

            #endregion

            for (int deviceNumber = 0; deviceNumber < maxProperties; deviceNumber++) {
                #region Network Interface Adapter Description

                coreHandler.SetProperty("NetworkDevice" + deviceNumber.ToString() + "Description", CoreHandler.emptyString);

                #endregion

                #region Network Interface Adapter Manufacturer

                coreHandler.SetProperty("NetworkDevice" + deviceNumber.ToString() + "Manufacturer", CoreHandler.emptyString);

                #endregion

                #region Network Interface Adapter Type (Ethernet Network, Wireless Network, Token Ring Network, etc..)

                coreHandler.SetProperty("NetworkDevice" + deviceNumber.ToString() + "Type", CoreHandler.emptyString);

                #endregion

                #region Network Interface Adapter Physical Unique MAC Address

                coreHandler.SetProperty("NetworkDevice" + deviceNumber.ToString() + "MACAddress", CoreHandler.emptyString);

                #endregion

                }

            #region Network Server Mode Enabled Status

            coreHandler.SetProperty("NetworkServerModeIsEnabled", ConvertEnabledDisabled(false));

            #endregion

            #region Network Domain Member Status

            coreHandler.SetProperty("NetworkIsDomainMember", ConvertYesNo(false));

            #endregion

            #region Network Domain Name

            coreHandler.SetProperty("NetworkDomain", CoreHandler.emptyString);

            #endregion

            #region Network Workgroup Name

            coreHandler.SetProperty("NetworkWorkgroup", CoreHandler.emptyString);

            #endregion

        }

        /// <summary>
        /// Publishes adapter details from the network adapter WMI search, then machine-level
        /// network settings from the computer-system search. Nothing is written unless
        /// monitorNetworkInterface and isNetworkInterfaceAccessible are both true. Adapters are
        /// numbered from 1 with a count published afterwards.
        /// </summary>
        private void SetNetworkProperties() {
            // Verify that monitoring of the network interface is enabled and network access to interface is available
            if (monitorNetworkInterface && isNetworkInterfaceAccessible) {
                int networkNumber = 1;
                foreach (ManagementObject objSearchResult in coreHandler.SearchSystemNetworkAdapterObjects().Get()) {
                    #region Network Interface Adapter Description

                    coreHandler.SetProperty("NetworkDevice" + networkNumber.ToString() + "Description", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Description));

                    #endregion

                    #region Network Interface Adapter Manufacturer

                    coreHandler.SetProperty("NetworkDevice" + networkNumber.ToString() + "Manufacturer", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Manufacturer));

                    #endregion

                    #region Network Interface Adapter Type (Ethernet Network, Wireless Network, Token Ring Network, etc..)

                    coreHandler.SetProperty("NetworkDevice" + networkNumber.ToString() + "Type", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.NetworkType));

                    #endregion

                    #region Network Interface Adapter Physical Unique MAC Address

                    coreHandler.SetProperty("NetworkDevice" + networkNumber.ToString() + "MACAddress", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.NetworkMACAddress));

                    #endregion

                    networkNumber += 1;
                }

                #region Number of Network Devices

                // networkNumber - 1 is the number of adapters returned by the search, not a count
                // of adapters that are connected.
                coreHandler.SetProperty("NetworkDeviceCount", (networkNumber - 1).ToString());

                #endregion

                // Each result of the computer-system search writes the same four unnumbered
                // properties, so if the search returned several objects the last one would be what
                // remains published.
                foreach (ManagementObject objSearchResult in coreHandler.SearchSystemComputerObjects().Get()) {
                    #region Network Server Mode Enabled Status

                    // Convert.ToBoolean on a string accepts "True" or "False" in any case and
                    // treats null as false; any other text throws FormatException. So the WMI
                    // value must come back in one of those forms.
                    coreHandler.SetProperty("NetworkServerModeIsEnabled", ConvertEnabledDisabled(Convert.ToBoolean(coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.NetworkServerModeIsEnabled))));

                    #endregion

                    #region Network Domain Member Status

                    coreHandler.SetProperty("NetworkIsDomainMember", ConvertYesNo(Convert.ToBoolean(coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.NetworkIsDomainMember))));

                    #endregion

                    #region Network Domain Name

                    // Convert.ToString on a null string returns null, so a missing domain name is
                    // passed to SetProperty as null rather than as empty text.
                    coreHandler.SetProperty("NetworkDomain", Convert.ToString(coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.NetworkDomainName)));

                    #endregion

                    #region Network Workgroup Name

                    coreHandler.SetProperty("NetworkWorkgroup", Convert.ToString(coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.NetworkWorkgroupName)));

                    #endregion

                }
            }
        }

        #region Internal

        /// <summary>
        /// Resets the NetworkIPv4AddressN and NetworkIPv6AddressN slots numbered 0 through
        /// maxProperties - 1 to CoreHandler.emptyIPAddress. It also clears the host name and sets
        /// IPv6 to its disabled display text.
        /// </summary>
        private void ClearNetworkInternalIPProperties() {
            for (int ipaddressNumber = 0; ipaddressNumber < maxProperties; ipaddressNumber++) {
                #region Network Interface - IP Version 4 (IPv4) IP Address

                coreHandler.SetProperty("NetworkIPv4Address" + ipaddressNumber.ToString(), CoreHandler.emptyIPAddress);

                #endregion

                #region Network Interface - IP Version 6 (IPv6) IP Address

                coreHandler.SetProperty("NetworkIPv6Address" + ipaddressNumber.ToString(), CoreHandler.emptyIPAddress);

                #endregion

                }

            #region Network Internal Hostname

            coreHandler.SetProperty("NetworkHostName", CoreHandler.emptyString);

            #endregion

            #region Network IP Version 6 Enabled

            coreHandler.SetProperty("NetworkIPv6Enabled", ConvertEnabledDisabled(false));

            #endregion

        }

        /// <summary>
        /// Publishes the host name and every local address, sorting them into separate 1-based IPv4
        /// and IPv6 sequences. It then reports IPv6 as enabled when at least one IPv6 address was
        /// seen. Nothing happens unless monitoring is on and the interface is accessible.
        /// </summary>
        private void SetNetworkInternalIPProperties() {
            // Verify that monitoring of the network interface is enabled and network access to interface is available
            if (monitorNetworkInterface && isNetworkInterfaceAccessible) {
                // Separate counters let each family number its own slots from 1. For example, the
                // list [v4, v6, v4] produces NetworkIPv4Address1, NetworkIPv6Address1 and
                // NetworkIPv4Address2.
                int ipaddressNumberV4 = 1;
                int ipaddressNumberV6 = 1;

                #region Network Internal Hostname

                coreHandler.SetProperty("NetworkHostName", coreHandler.GetHostName());

                #endregion

                IPAddress[] ipAddressList = coreHandler.GetLocalIPAddressList();
                foreach (IPAddress ipaddress in ipAddressList) {
                    // Verify that the IP address is IPv6
                    if (coreHandler.IsIPAddressV6(ipaddress)) {
                        #region Internal IP Address for IP Version 6 (IPv6)

                        coreHandler.SetProperty("NetworkIPv6Address" + ipaddressNumberV6.ToString(), ipaddress.ToString());

                        #endregion

                        ipaddressNumberV6 += 1;
                        // Verify that the IP address is IPv4
                    } else if (coreHandler.IsIPAddressV4(ipaddress)) {
                        #region Internal IP Address for IP Version 4 (IPv4)

                        coreHandler.SetProperty("NetworkIPv4Address" + ipaddressNumberV4.ToString(), ipaddress.ToString());

                        #endregion

                        ipaddressNumberV4 += 1;
                    }
                }

                #region Network IP Version 6 Enabled

                // ipaddressNumberV6 starts at 1 and rises once per IPv6 address, so a value above
                // 1 means at least one was found; with none it stays at 1 and publishes the
                // disabled text.
                coreHandler.SetProperty("NetworkIPv6Enabled", ConvertEnabledDisabled(ipaddressNumberV6 > 1));

                #endregion
            }
        }

        #endregion

        #region External

        /// <summary>
        /// Resets the external address to CoreHandler.emptyIPAddress, the same placeholder
        /// SetNetworkExternalIPProperties uses when no address comes back.
        /// </summary>
        private void ClearNetworkExternalIPProperties() {
            #region External IP Address

            coreHandler.SetProperty("NetworkExternalIPAddress", CoreHandler.emptyIPAddress);

            #endregion

        }

        /// <summary>
        /// Asks coreHandler for the WAN-side address and publishes it. A null or empty answer is
        /// replaced with CoreHandler.emptyIPAddress, so the property never holds empty text after a
        /// run with monitoring on.
        /// </summary>
        private void SetNetworkExternalIPProperties() {
            // Verify that monitoring of the network interface is enabled and network access to interface is available
            if (monitorNetworkInterface && isNetworkInterfaceAccessible) {
                String externalIPAddress = coreHandler.GetWANIPAddress();
                // Verify that the external IP address is not empty
                if (!String.IsNullOrEmpty(externalIPAddress)) {
                    #region External IP Address

                    coreHandler.SetProperty("NetworkExternalIPAddress", externalIPAddress);

                    #endregion
                } else {
                    #region External IP Address

                    coreHandler.SetProperty("NetworkExternalIPAddress", CoreHandler.emptyIPAddress);

                    #endregion
                }
            }
        }

        #endregion

        #region Gateway

        /// <summary>
        /// Resets the combined gateway list to empty text.
        /// </summary>
        private void ClearNetworkGatewayProperties() {
            #region Network Default Gateway Address(es)

            coreHandler.SetProperty("NetworkGateways", CoreHandler.emptyString);

            #endregion
        }

        /// <summary>
        /// Gathers the default gateway addresses of every network adapter coreHandler lists into
        /// one comma-separated string and publishes it under NetworkGateways. Adapters without
        /// gateways add nothing, and with no gateways at all the property becomes empty text. It
        /// only runs when monitoring is on and the interface is accessible.
        /// </summary>
        private void SetNetworkGatewayProperties() {
            // Verify that monitoring of the network interface is enabled and network access to interface is available
            if (monitorNetworkInterface && isNetworkInterfaceAccessible) {
                String gateways = "";
                NetworkInterface[] networkInterfaces = coreHandler.GetNetworkAdapterList();
                GatewayIPAddressInformationCollection gatewayAddresses;
                foreach (NetworkInterface networkInterface in networkInterfaces) {
                    gatewayAddresses = coreHandler.GetNetworkAdapterGateways(networkInterface);
                    // Verify that there is at least 1 gateway address
                    if (gatewayAddresses.Count > 0) {
                        foreach (GatewayIPAddressInformation gatewayAddress in gatewayAddresses) {
                            // Verify that this is not the first gateway address to be added. If it is not, prepend the gateway IP address with a comma and space for formatting
                            if (gateways.Length > 0) {
                                gateways += ", ";
                            }
                            // Appending an IPAddress to a string uses its ToString form, so IPv6
                            // gateways appear in their usual colon notation alongside IPv4 ones.
                            gateways = gateways + gatewayAddress.Address;
                        }
                    }
                }

                #region Network Default Gateway Address(es)

                coreHandler.SetProperty("NetworkGateways", gateways);

                #endregion
            }
        }

        #endregion

        #endregion

        #region Codecs

        /// <summary>
        /// Resets CodecCount and the Description, Manufacturer and Version properties of Codec
        /// slots numbered 0 through maxProperties - 1.
        /// </summary>
        private void ClearCodecProperties() {
            #region Total Number of Codecs Available

            coreHandler.SetProperty("CodecCount", CoreHandler.emptyString);

            #endregion

            for (int codecNumber = 0; codecNumber < maxProperties; codecNumber++) {
                #region Codec Description

                coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Description", CoreHandler.emptyString);

                #endregion

                #region Codec Manufacturer

                coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Manufacturer", CoreHandler.emptyString);

                #endregion

                #region Codec Version

                coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Version", CoreHandler.emptyString);

                #endregion

                }

        }

        /// <summary>
        /// Publishes description, manufacturer and version for each codec the WMI search returns,
        /// numbering from 1, then publishes how many were found. A codec with no description still
        /// takes a slot and gets a localized placeholder.
        /// </summary>
        private void SetCodecProperties() {
            int codecNumber = 1;
            foreach (ManagementObject objSearchResult in coreHandler.SearchSystemCodecObjects().Get()) {
                #region Codec Description

                String codecDescription = coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Description);
                // Verify that the description is not empty
                if (!String.IsNullOrEmpty(codecDescription)) {
                    coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Description", codecDescription);
                } else {
                    // The placeholder is whatever GetLocalizationString returns for 61 with
                    // "unknown" passed alongside, so a blank WMI description still shows readable
                    // text.
                    coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Description", coreHandler.GetLocalizationString(61, "unknown"));
                }

                #endregion

                #region Codec Manufacturer

                coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Manufacturer", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.Manufacturer));

                #endregion

                #region Codec Version

                coreHandler.SetProperty("Codec" + codecNumber.ToString() + "Version", coreHandler.GetSystemManagementObjectString(objSearchResult, CoreHandler.ManagementObjectName.CodecVersion));

                #endregion

                codecNumber += 1;
            }

            #region Number of Codecs

            // codecNumber - 1 counts every codec returned, including those whose description fell
            // back to the placeholder.
            coreHandler.SetProperty("CodecCount", (codecNumber - 1).ToString());

            #endregion
        }

        #endregion

        #region Operating System

        /// <summary>
        /// Chooses the name of an image file for the detected Windows release by prefixing
        /// pluginReference.NameInternal to a fixed suffix. Windows 8, 7, Vista and XP map to
        /// "_win8.png", "_win7.png", "_winvista.png" and "_winxp.png". Any other type returns
        /// CoreHandler.emptyString, so OSVersionImage is left without an image.
        /// </summary>
        private String GetWindowsBoxImage() {
            switch (coreHandler.GetOSWindowsType()) {
                case CoreHandler.OperatingSystemType.Windows8:
                    return (pluginReference.NameInternal + "_win8.png");
                case CoreHandler.OperatingSystemType.Windows7:
                    return (pluginReference.NameInternal + "_win7.png");
                case CoreHandler.OperatingSystemType.WindowsVista:
                    return (pluginReference.NameInternal + "_winvista.png");
                case CoreHandler.OperatingSystemType.WindowsXP:
                    return (pluginReference.NameInternal + "_winxp.png");
                default:
                    return (CoreHandler.emptyString);
            }
        }

        /// <summary>
        /// Resets every OS property that SetOSProperties writes, fifteen in all, to
        /// CoreHandler.emptyString.
        /// </summary>
        private void ClearOSProperties() {
            #region Operating System Description

            coreHandler.SetProperty("OSDescription", CoreHandler.emptyString);

            #endregion

            #region Operating System Version Image

            coreHandler.SetProperty("OSVersionImage", CoreHandler.emptyString);

            #endregion

            #region Operating System Version Name

            coreHandler.SetProperty("OSVersionName", CoreHandler.emptyString);

            #endregion

            #region Operating System Version Major

            coreHandler.SetProperty("OSVersionMajor", CoreHandler.emptyString);

            #endregion

            #region Operating System Version Minor

            coreHandler.SetProperty("OSVersionMinor", CoreHandler.emptyString);

            #endregion

            #region Operating System Version Build

            coreHandler.SetProperty("OSVersionBuild", CoreHandler.emptyString);

            #endregion

            #region Operating System Service Pack

            coreHandler.SetProperty("OSServicePack", CoreHandler.emptyString);

            #endregion

            #region Operating System Bit Size

            coreHandler.SetProperty("OSBitSize", CoreHandler.emptyString);

            #endregion

            #region Operating System Platform Type

            coreHandler.SetProperty("OSPlatform", CoreHandler.emptyString);

            #endregion

            #region Operating System Directory

            coreHandler.SetProperty("OSSystemDirectory", CoreHandler.emptyString);

            #endregion

            #region Operating System Serial Number

            coreHandler.SetProperty("OSSerialNumber", CoreHandler.emptyString);

            #endregion

            #region .NET Framework Version Name

            coreHandler.SetProperty("OSDotNETVersionName", CoreHandler.emptyString);

            #endregion

            #region DirectX Version Name

            coreHandler.SetProperty("OSDirectXVersionName", CoreHandler.emptyString);

            #endregion

            #region Installed Anti-Virus

            coreHandler.SetProperty("OSAntiVirusProduct", CoreHandler.emptyString);

            #endregion

            #region Last Windows Update

            coreHandler.SetProperty("OSLastUpdate", CoreHandler.emptyString);

            #endregion
        }

        /// <summary>
        /// Fills the OS properties from coreHandler queries and GetWindowsBoxImage. Unlike the
        /// network methods it has no monitoring check, so it runs every helper each time it is
        /// called.
        /// </summary>
        private void SetOSProperties() {
            #region Operating System Description

            coreHandler.SetProperty("OSDescription", coreHandler.GetOSWindowsDescription());

            #endregion

            #region Operating System Version Image

            coreHandler.SetProperty("OSVersionImage", GetWindowsBoxImage());

            #endregion

            #region Operating System Version Name

            coreHandler.SetProperty("OSVersionName", coreHandler.GetOSDetails().VersionString);

            #endregion

            #region Operating System Version Major

            // GetOSVersion is called separately for major, minor and build; each part is published
            // as its integer text, for example a build value of 7601 becomes "7601".
            coreHandler.SetProperty("OSVersionMajor", coreHandler.GetOSVersion().Major.ToString());

            #endregion

            #region Operating System Version Minor

            coreHandler.SetProperty("OSVersionMinor", coreHandler.GetOSVersion().Minor.ToString());

            #endregion

            #region Operating System Version Build

            coreHandler.SetProperty("OSVersionBuild", coreHandler.GetOSVersion().Build.ToString());

            #endregion

            #region Operating System Service Pack

            coreHandler.SetProperty("OSServicePack", coreHandler.GetOSDetails().ServicePack);

            #endregion

            #region Operating System Bit Size

            // unitBit is appended straight after the value returned by GetOSBitSize, with no
            // separator added here.
            coreHandler.SetProperty("OSBitSize", coreHandler.GetOSBitSize() + unitBit);

            #endregion

            #region Operating System Platform Type

            coreHandler.SetProperty("OSPlatform", coreHandler.GetOSPlatformType());

            #endregion

            #region Operating System Directory

            coreHandler.SetProperty("OSSystemDirectory", coreHandler.GetSystemDirectory());

            #endregion

            #region Operating System Serial Number

            coreHandler.SetProperty("OSSerialNumber", coreHandler.GetWindowsCDKey());

            #endregion

            #region .NET Framework Version Name

            // The checks go from newest to oldest: 4.0 first, then 3.5, and only if neither is
            // installed the version coreHandler reports for the OS. So the highest of those two
            // detected versions is the one shown.
            if (coreHandler.IsFrameworkv40Installed()) {
                coreHandler.SetProperty("OSDotNETVersionName", coreHandler.GetFrameworkv4Version().ToString());
            } else if (coreHandler.IsFrameworkv35Installed()) {
                coreHandler.SetProperty("OSDotNETVersionName", coreHandler.GetFrameworkv35Version().ToString());
            } else {
                coreHandler.SetProperty("OSDotNETVersionName", coreHandler.GetOSFrameworkVersion().ToString());
            }

            #endregion

            #region DirectX Version Name

            // Published as the friendly DirectX name followed by the version in parentheses, in
            // the form "name (version)".
            coreHandler.SetProperty("OSDirectXVersionName", coreHandler.GetDirectXFriendlyNameVersion() + " (" + coreHandler.GetDirectXVersion() + ")");

            #endregion

            #region Installed Anti-Virus

            coreHandler.SetProperty("OSAntiVirusProduct", coreHandler.GetSystemAntiVirusProduct());

            #endregion

            #region Last Windows Update

            // GetSystemUpdateTime is called twice, once for the date part and once for the time
            // part, which are joined with a space in the current culture's short formats.
            coreHandler.SetProperty("OSLastUpdate", coreHandler.GetSystemUpdateTime().ToShortDateString() + " " + coreHandler.GetSystemUpdateTime().ToShortTimeString());

            #endregion
        }

        #endregion

        #region TV Server

        /// <summary>
        /// Resets the TV server address, description and connection state, sets TVDeviceCount to
        /// CoreHandler.zeroString, then resets every TVDeviceN slot. Signal quality and level
        /// become zero, the Yes/No and Enabled/Disabled flags become their "false" text, and the
        /// remaining text fields are emptied.
        /// </summary>
        private void ClearTVServerProperties() {
            #region TV Server IP Address

            coreHandler.SetProperty("TVServerIPAddress", CoreHandler.emptyIPAddress);

            #endregion

            #region TV Server Description

            coreHandler.SetProperty("TVServerDescription", CoreHandler.emptyIPAddress);

            #endregion

            #region TV Server Connection State

            // Connection state goes through ConvertSingleStatusFlag(false) rather than an empty
            // string, so the skin shows the not-connected form of that flag.
            coreHandler.SetProperty("TVServerConnectionState", ConvertSingleStatusFlag(false));

            #endregion

            #region Total Number of Television Devices Available

            coreHandler.SetProperty("TVDeviceCount", CoreHandler.zeroString);

            #endregion

            // Unlike the other device Clear methods, TV slots are 1-based (deviceNumber + 1) and
            // bounded by maxTVCardProperties rather than maxProperties.
            for (int deviceNumber = 0; deviceNumber < maxTVCardProperties; deviceNumber++) {
                #region Television Type

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Type", CoreHandler.emptyString);

                #endregion

                #region Television Name

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Name", CoreHandler.emptyString);

                #endregion

                #region Television Device

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Description", CoreHandler.emptyString);

                #endregion

                #region Television Enabled

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Enabled", ConvertEnabledDisabled(false));

                #endregion

                #region Television Time Shifting

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "TimeShifting", ConvertYesNo(false));

                #endregion

                #region Television Recording

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Recording", ConvertYesNo(false));

                #endregion

                #region Television Scanning

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Scanning", ConvertYesNo(false));

                #endregion

                #region Television Grabbing EPG

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "GrabbingEPG", ConvertYesNo(false));

                #endregion

                #region Television Scrambled

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "Scrambled", ConvertYesNo(false));

                #endregion

                #region Television Signal Quality

                // Signal quality and level reset to CoreHandler.zeroString instead of empty text,
                // so a numeric display or bar bound to them has a value to show.
                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "SignalQuality", CoreHandler.zeroString);

                #endregion

                #region Television Signal Level

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "SignalLevel", CoreHandler.zeroString);

                #endregion

                #region Television Tuner Locked

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "TunerLocked", CoreHandler.emptyString);

                #endregion

                #region Television Tuner Locked By User

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "TunerLockedByUserName", CoreHandler.emptyString);

                #endregion

                #region Television Connection State

                coreHandler.SetProperty("TVDevice" + (deviceNumber + 1).ToString() + "ConnectionState", CoreHandler.emptyString);

                #endregion
            }
        }

        #endregion

    #endregion
    }
}
