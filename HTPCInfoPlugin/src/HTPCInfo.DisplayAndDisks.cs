/*
 * Publishes display adapter, physical disk, SMART and volume information as named string
 * properties through coreHandler.SetProperty, where the window's skin can read them. The data
 * comes from three sources: WMI objects returned by coreHandler's search methods, per-disk
 * readings from SMARTDataHandler, and DriveInfo volumes. Each group writes keys built from a
 * prefix, a slot number and a field suffix, such as DisplayDevice1Resolution. Every Set method
 * writes slots from 1 upward. The Clear methods blank a range of slots, so calling a Clear before
 * its Set keeps fewer devices from leaving stale text behind. The shared fields driveSizeInfo and
 * alertDiskCapacity are updated as volumes are walked.
 */
using System.IO;
using System.Management;
using Micropolis.MPCore;
using MediaPortal.GUI.Library;
using HTPCInfo.Core.SMARTData;

namespace HTPCInfoPlugin
{
    public partial class HTPCInfo : GUIWindow, ISetupForm
    {
        #region Display
        /// <summary>
        /// Blanks the display count and, for each index from 0 to maxProperties - 1, the eight
        /// DisplayDevice fields that SetDisplayProperties writes. These key suffixes must match
        /// those in SetDisplayProperties exactly, or a field left out here keeps its last value
        /// after an adapter disappears.
        /// </summary>
        private void ClearDisplayProperties()
        {
            // set property display device count
            coreHandler.SetProperty("DisplayDeviceCount", CoreHandler.emptyString);
            // clear properties 25 times
            for (int indexIterator = 0; indexIterator < maxProperties; indexIterator++)
            {
                // Keys are built by string concatenation, so index 3 gives
                // "DisplayDevice3Description".
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "Description", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "DriverVersion", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "DACType", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "MemoryPhysical", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "Resolution", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "CurrentRefreshRate", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "MinimumRefreshRate", CoreHandler.emptyString);
                coreHandler.SetProperty("DisplayDevice" + indexIterator + "MaximumRefreshRate", CoreHandler.emptyString);
            }
        }

        /// <summary>
        /// Walks the video controller objects from coreHandler.SearchSystemVideoObjects and writes
        /// one numbered slot per object, then the count. Each field is read through coreHandler's
        /// string or number accessor by a ManagementObjectName member. Adapter RAM is read as a
        /// number and passed through ConvertByteSize before it is stored.
        /// </summary>
        private void SetDisplayProperties()
        {
            // Slots are numbered from 1, so after the loop the counter is one past the last slot
            // written. With two adapters it ends at 3 and DisplayDeviceCount becomes "2"; with
            // none it stays 1 and the count is "0".
            int displayIterator = 1;
            // iterate through system management objects
            foreach (ManagementObject moDisplayObject in coreHandler.SearchSystemVideoObjects().Get())
            {
                // display object description
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "Description", coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.Caption));
                // display object driver version
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "DriverVersion", coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.DriverVersion));
                // display object DAC type
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "DACType", coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.AdapterDACType));
                // display object memory
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "MemoryPhysical", ConvertByteSize(coreHandler.GetSystemManagementObjectNumber(moDisplayObject, CoreHandler.ManagementObjectName.AdapterRAM)));
                // display object ~ resolution & refresh rate
                string deviceVerticalResolution = coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.CurrentVerticalResolution);
                // Both halves of the resolution are read as strings and are joined only when both
                // are present.
                string deviceHorizontalResolution = coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.CurrentHorizontalResolution);
                // If either part is null or empty, the field is blanked rather than showing a lone
                // "x" or half a resolution. For example, horizontal "1920" and vertical "1080"
                // give "1920x1080", while horizontal "1920" with an empty vertical gives an empty
                // field.
                if (!string.IsNullOrEmpty(deviceVerticalResolution) && !string.IsNullOrEmpty(deviceHorizontalResolution))
                {
                    // Horizontal comes first in the joined text, although vertical is read first
                    // above.
                    coreHandler.SetProperty("DisplayDevice" + displayIterator + "Resolution", deviceHorizontalResolution + "x" + deviceVerticalResolution);
                }
                else
                {
                    coreHandler.SetProperty("DisplayDevice" + displayIterator + "Resolution", CoreHandler.emptyString);
                }
                // Unlike the resolution field, the refresh rates get unitHertz appended to
                // whatever string the accessor returns, with no empty check first.
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "CurrentRefreshRate", coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.CurrentRefreshRate) + unitHertz);
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "MinimumRefreshRate", coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.MinimumRefreshRate) + unitHertz);
                coreHandler.SetProperty("DisplayDevice" + displayIterator + "MaximumRefreshRate", coreHandler.GetSystemManagementObjectString(moDisplayObject, CoreHandler.ManagementObjectName.MaximumRefreshRate) + unitHertz);
                // The counter advances only after every field of the current object is written, so
                // each object fills exactly one slot.
                displayIterator++;
            }
            // set property display device count
            coreHandler.SetProperty("DisplayDeviceCount", (displayIterator - 1).ToString());
        }
        #endregion Display

        #region Disk Drive
        /// <summary>
        /// Turns a DriveType into a localized label for the DriveNLocation property. Each
        /// GetLocalizationString call takes a numeric id and an English text. Only Fixed, Network
        /// and Ram have their own entries, and every other type falls to the "unknown" entry.
        /// SetLocalHarddiskProperties calls this only for those three types, so the default branch
        /// is not reached from that method.
        /// </summary>
        private string GetDiskDriveLocation(DriveType driveType)
        {
            switch (driveType)
            {
                case DriveType.Fixed:
                    return coreHandler.GetLocalizationString(65, "Fixed");
                case DriveType.Network:
                    return coreHandler.GetLocalizationString(66, "Network");
                case DriveType.Ram:
                    return coreHandler.GetLocalizationString(67, "Memory");
                // Id 61 is also passed for the health status in SetDiskDriveSMARTProperties, so
                // both places use the same localized word.
                default:
                    return coreHandler.GetLocalizationString(61, "unknown");
            }
        }

        /// <summary>
        /// Blanks DriveCount and, for indices 0 through maxProperties - 1, the Model, InterfaceType
        /// and PartitionCount fields that SetDiskDriveProperties fills.
        /// </summary>
        private void ClearDiskDriveProperties()
        {
            // set property drive count
            coreHandler.SetProperty("DriveCount", CoreHandler.emptyString);
            // clear properties 25 times
            for (int indexIterator = 0; indexIterator < maxProperties; indexIterator++)
            {
                // These suffixes share the "Drive" prefix with the volume and SMART fields below.
                // Each group relies on its own distinct suffixes to avoid overwriting another
                // group's values.
                coreHandler.SetProperty("Drive" + indexIterator + "Model", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + indexIterator + "InterfaceType", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + indexIterator + "PartitionCount", CoreHandler.emptyString);
            }
        }

        /// <summary>
        /// Walks the physical disk objects from coreHandler.SearchSystemDiskObjects and writes
        /// model, interface type and partition count into slots numbered from 1, then DriveCount.
        /// The partition count is stored as the string the accessor returns.
        /// </summary>
        private void SetDiskDriveProperties()
        {
            // Uses the same counting rule as SetDisplayProperties: with three disks the loop ends
            // at 4 and DriveCount becomes "3".
            int driveIterator = 1;
            // iterate through system management objects
            foreach (ManagementObject moDriveObject in coreHandler.SearchSystemDiskObjects().Get())
            {
                // drive object model
                coreHandler.SetProperty("Drive" + driveIterator + "Model", coreHandler.GetSystemManagementObjectString(moDriveObject, CoreHandler.ManagementObjectName.Model));
                // drive object interface type
                coreHandler.SetProperty("Drive" + driveIterator + "InterfaceType", coreHandler.GetSystemManagementObjectString(moDriveObject, CoreHandler.ManagementObjectName.InterfaceType));
                // drive object partition count
                coreHandler.SetProperty("Drive" + driveIterator + "PartitionCount", coreHandler.GetSystemManagementObjectString(moDriveObject, CoreHandler.ManagementObjectName.Partitions));
                // The slot number is the object's position in the WMI result. Nothing in this code
                // ties it to the slot the same disk gets in the volume or SMART properties.
                driveIterator++;
            }
            // set property drive count
            coreHandler.SetProperty("DriveCount", (driveIterator - 1).ToString());
        }

        /// <summary>
        /// Blanks 38 SMART fields per slot for slots 1 through maxLocalHarddiskSMARTProperties:
        /// five summary fields, plus a Description, Value and Worst triple for each of eleven
        /// vendor-specific attributes. It uses the same indexIterator + 1 numbering and the same
        /// bound as SetDiskDriveSMARTProperties, so every slot that method can write is covered
        /// here.
        /// </summary>
        private void ClearDiskDriveSMARTProperties()
        {
            // clear properties 24 times
            for (int indexIterator = 0; indexIterator < maxLocalHarddiskSMARTProperties; indexIterator++)
            {
                // Adding 1 to the loop index makes the first key "Drive1SMARTDiskName", matching
                // the 1-based slots the setter writes.
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTDiskName", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTTotalTime", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTSelfTestStatus", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTHealthStatus", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTHealthPercent", CoreHandler.emptyString);
                // Vendor-specific attributes are cleared as Description, Value and Worst triples,
                // in the same order the setter writes them.
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificReallocationSectorCountDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificReallocationSectorCountValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificReallocationSectorCountWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinRetryCountDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinRetryCountValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinRetryCountWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificRawReadErrorRateDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificRawReadErrorRateValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificRawReadErrorRateWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinUpTimeDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinUpTimeValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinUpTimeWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificPowerOnHoursDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificPowerOnHoursValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificPowerOnHoursWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSeekErrorRateDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSeekErrorRateValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSeekErrorRateWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificMultiZoneErrorRateDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificMultiZoneErrorRateValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificMultiZoneErrorRateWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificHardwareECCRecoveredDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificHardwareECCRecoveredValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificHardwareECCRecoveredWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSoftECCCorrectionDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSoftECCCorrectionValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSoftECCCorrectionWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificAirFlowTemperatureDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificAirFlowTemperatureValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificAirFlowTemperatureWorst", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificTemperatureDescription", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificTemperatureValue", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificTemperatureWorst", CoreHandler.emptyString);
            }
        }

        /// <summary>
        /// Copies SMART readings for each disk that SMARTDataHandler reports into slots numbered
        /// from 1. Nothing is written unless local disk monitoring, SMART monitoring and SMART
        /// accessibility are all true. When the guard fails, earlier values stay in place until
        /// ClearDiskDriveSMARTProperties runs.
        /// </summary>
        private void SetDiskDriveSMARTProperties()
        {
            if (monitorLocalHarddisks && monitorLocalHarddisksSMARTData && isSMARTDataAccessible)
            {
                // The loop stops at the smaller of the reported disk count and
                // maxLocalHarddiskSMARTProperties, so extra disks get no slot. For example, if the
                // bound were 4 and six disks were reported, only disks 0 to 3 would fill Drive1 to
                // Drive4. GetSMARTDiskCount is called again on every check of the condition.
                for (int indexIterator = 0; indexIterator < SMARTDataHandler.GetSMARTDiskCount() && indexIterator < maxLocalHarddiskSMARTProperties; indexIterator++)
                {
                    // SMARTDataHandler is indexed from 0 while the property keys start at 1, so
                    // disk index 0 is published as Drive1.
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTDiskName", SMARTDataHandler.GetSMARTDataDiskName(indexIterator));
                    // Total time is stored through ToString on whatever the handler returns, with
                    // no unit appended.
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTTotalTime", SMARTDataHandler.GetSMARTDataTotalTime(indexIterator).ToString());
                    // Self-test and health status both go through ConvertStatus, each with a
                    // different localized text as the second argument: "warning" for the self-test
                    // and "unknown" for health.
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTSelfTestStatus", ConvertStatus(SMARTDataHandler.GetSMARTDataSelfTestStatus(indexIterator), coreHandler.GetLocalizationString(58, "warning")));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTHealthStatus", ConvertStatus(SMARTDataHandler.GetSMARTHealthStatusValue(indexIterator), coreHandler.GetLocalizationString(61, "unknown")));
                    // Health percent gets unitPercent appended after ToString.
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTHealthPercent", SMARTDataHandler.GetSMARTHealthPercentValue(indexIterator).ToString() + unitPercent);

                    // Each vendor-specific attribute is read three times: for its description, its
                    // value and its worst value. All three reads use the disk index and a
                    // SMARTAttributeVendorSpecific member, and the results are stored as returned.
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificReallocationSectorCountDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.ReallocationSectorCount));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificReallocationSectorCountValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.ReallocationSectorCount));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificReallocationSectorCountWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.ReallocationSectorCount));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinRetryCountDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SpinRetryCount));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinRetryCountValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SpinRetryCount));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinRetryCountWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SpinRetryCount));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificRawReadErrorRateDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.RawReadErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificRawReadErrorRateValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.RawReadErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificRawReadErrorRateWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.RawReadErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinUpTimeDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SpinUpTime));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinUpTimeValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SpinUpTime));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSpinUpTimeWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SpinUpTime));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificPowerOnHoursDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.PowerOnHours));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificPowerOnHoursValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.PowerOnHours));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificPowerOnHoursWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.PowerOnHours));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSeekErrorRateDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SeekErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSeekErrorRateValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SeekErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSeekErrorRateWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SeekErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificMultiZoneErrorRateDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.MultiZoneErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificMultiZoneErrorRateValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.MultiZoneErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificMultiZoneErrorRateWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.MultiZoneErrorRate));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificHardwareECCRecoveredDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.HardwareECCRecovered));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificHardwareECCRecoveredValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.HardwareECCRecovered));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificHardwareECCRecoveredWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.HardwareECCRecovered));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSoftECCCorrectionDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SoftECCCorrection));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSoftECCCorrectionValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SoftECCCorrection));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificSoftECCCorrectionWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.SoftECCCorrection));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificAirFlowTemperatureDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.AirFlowTemperature));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificAirFlowTemperatureValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.AirFlowTemperature));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificAirFlowTemperatureWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.AirFlowTemperature));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificTemperatureDescription", SMARTDataHandler.GetSMARTDataVendorSpecificDescription(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.Temperature));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificTemperatureValue", SMARTDataHandler.GetSMARTDataVendorSpecificValue(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.Temperature));
                    coreHandler.SetProperty("Drive" + (indexIterator + 1) + "SMARTVendorSpecificTemperatureWorst", SMARTDataHandler.GetSMARTDataVendorSpecificWorst(indexIterator, SMARTHandler.SMARTAttributeVendorSpecific.Temperature));
                }
            }
        }

        /// <summary>
        /// Blanks the Name, Type, Size, FreeSpace, UsedSpace, PercentFreeSpace and PercentUsedSpace
        /// fields of volume slots 1 through maxLocalHarddiskProperties. Location and Gauge, which
        /// SetLocalHarddiskProperties also writes, are not in this list; that method blanks them
        /// itself for volumes that are not ready.
        /// </summary>
        private void ClearLocalHarddiskProperties()
        {
            // clear properties 24 times
            for (int indexIterator = 0; indexIterator < maxLocalHarddiskProperties; indexIterator++)
            {
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Name", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Type", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Size", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "FreeSpace", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "UsedSpace", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "PercentFreeSpace", CoreHandler.emptyString);
                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "PercentUsedSpace", CoreHandler.emptyString);
            }
        }
        /// <summary>
        /// Publishes each fixed, network or RAM volume from coreHandler.GetDiskDrives into
        /// consecutive slots numbered from 1, and updates the disk capacity alert. Size figures are
        /// kept in the shared driveSizeInfo field as they are read.
        /// alertDiskCapacity.CriticalValueReached becomes true once the check after an accepted
        /// volume finds PercentUsed at or above CriticalValue. When monitorLocalHarddisks is false
        /// nothing is done, not even the alert reset.
        /// </summary>
        private void SetLocalHarddiskProperties()
        {
            // The slot counter advances only for volumes of an accepted type, so skipped types
            // leave no gaps in the numbering.
            int indexIterator = 0;
            if (monitorLocalHarddisks)
            {
                // reset alert disk capacity.
                alertDiskCapacity.CriticalValueReached = false;
                // get all disk drives
                driveInfoAllLocalHarddisks = coreHandler.GetDiskDrives();
                // iterate through drives
                foreach (DriveInfo driveInfoIterator in driveInfoAllLocalHarddisks)
                {
                    // Only Fixed, Network and Ram volumes are published; other types are skipped
                    // without using a slot. For example, C: fixed, D: optical and E: network give
                    // Drive1 for C: and Drive2 for E:. GetDiskType is called up to three times per
                    // volume in this test.
                    if (coreHandler.GetDiskType(driveInfoIterator) == DriveType.Fixed || coreHandler.GetDiskType(driveInfoIterator) == DriveType.Network || coreHandler.GetDiskType(driveInfoIterator) == DriveType.Ram)
                    {
                        // disk name and volume label
                        coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Name", coreHandler.GetDiskName(driveInfoIterator) + " (" + coreHandler.GetDiskVolumeLabel(driveInfoIterator) + ")");
                        // Name and Location are set before the readiness check, so a volume that
                        // is not ready still takes a slot.
                        coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Location", GetDiskDriveLocation(coreHandler.GetDiskType(driveInfoIterator)));
                        // Size data is read only from ready volumes; for a volume that is not
                        // ready, every field of its slot is emptied instead.
                        if (coreHandler.IsDiskReady(driveInfoIterator))
                        {
                            // disk file format (NTFS / FAT32)
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Type", driveInfoIterator.DriveFormat);
                            // disk size total
                            driveSizeInfo.Total = coreHandler.GetDiskSizeTotal(driveInfoIterator);
                            // Each size is stored in driveSizeInfo first and then passed through
                            // ConvertByteSize, so driveSizeInfo holds the raw figures of the last
                            // ready volume processed.
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Size", ConvertByteSize(driveSizeInfo.Total));
                            // disk size free
                            driveSizeInfo.Free = coreHandler.GetDiskSizeFree(driveInfoIterator);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "FreeSpace", ConvertByteSize(driveSizeInfo.Free));
                            // disk size used
                            driveSizeInfo.Used = coreHandler.GetDiskSizeUsed(driveInfoIterator);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "UsedSpace", ConvertByteSize(driveSizeInfo.Used));
                            // precent free space
                            driveSizeInfo.PercentFree = (decimal)coreHandler.GetDiskSizeFreePercent(driveInfoIterator);
                            // The percentage is cast to decimal and rounded to two places, so
                            // 37.456 is shown as "37.46". Math.Round on a decimal rounds halfway
                            // cases to the even digit by default.
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "PercentFreeSpace", System.Math.Round(driveSizeInfo.PercentFree, 2).ToString());
                            // precent used space
                            driveSizeInfo.PercentUsed = (decimal)coreHandler.GetDiskSizeUsedPercent(driveInfoIterator);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "PercentUsedSpace", System.Math.Round(driveSizeInfo.PercentUsed, 2).ToString());
                            // A gauge image is chosen only when useGaugeScreen is set; otherwise
                            // the Gauge key of a ready volume keeps its previous value.
                            if (useGaugeScreen)
                            {
                                // Used percent is rounded to a whole number before GetGaugeImage
                                // is called. With the default to-even rounding, 62.5 becomes 62
                                // and 63.5 becomes 64.
                                coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Gauge", GetGaugeImage(System.Math.Round((double)driveSizeInfo.PercentUsed,0)));
                            }
                        }
                        else
                        {
                            // clear properties
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Name", CoreHandler.emptyString);
                            // Name and Location were written above and are overwritten with empty
                            // text here, so a volume that is not ready occupies a numbered slot
                            // whose fields are all blank.
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Location", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Type", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Size", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "FreeSpace", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "UsedSpace", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "PercentFreeSpace", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "PercentUsedSpace", CoreHandler.emptyString);
                            coreHandler.SetProperty("Drive" + (indexIterator + 1) + "Gauge", CoreHandler.emptyString);
                        }
                        // The counter is incremented for ready and not-ready volumes alike, since
                        // both branches wrote to this slot.
                        indexIterator++;

                        // check for maximum usage
                        if (!alertDiskCapacity.CriticalValueReached)
                        {
                            // Once CriticalValueReached is true it is not re-evaluated for later
                            // volumes in this pass, so it stays set until the reset at the top of
                            // the next call. For example, a CriticalValue of 90 and a volume at
                            // 91.2 percent used sets the flag.
                            alertDiskCapacity.CriticalValueReached = (driveSizeInfo.PercentUsed >= (decimal)alertDiskCapacity.CriticalValue);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blanks the six SharedDrive fields for slots 1 through maxSharedHarddiskProperties. The
        /// SharedDrive prefix keeps these keys apart from the Drive keys of local volumes.
        /// </summary>
        private void ClearSharedHarddiskProperties()
        {
            // clear properties 5 times
            for (int indexIterator = 0; indexIterator < maxSharedHarddiskProperties; indexIterator++)
            {
                // Uses the same 1-based numbering as the local volume fields, so the first shared
                // slot is "SharedDrive1Name".
                coreHandler.SetProperty("SharedDrive" + (indexIterator + 1) + "Name", CoreHandler.emptyString);
                coreHandler.SetProperty("SharedDrive" + (indexIterator + 1) + "Size", CoreHandler.emptyString);
                coreHandler.SetProperty("SharedDrive" + (indexIterator + 1) + "FreeSpace", CoreHandler.emptyString);
                coreHandler.SetProperty("SharedDrive" + (indexIterator + 1) + "UsedSpace", CoreHandler.emptyString);
                coreHandler.SetProperty("SharedDrive" + (indexIterator + 1) + "PercentFreeSpace", CoreHandler.emptyString);
                coreHandler.SetProperty("SharedDrive" + (indexIterator + 1) + "PercentUsedSpace", CoreHandler.emptyString);
            }
        }
        #endregion Disk Drive
    }
}
