/*
 * Reads hard-disk S.M.A.R.T. data through WMI into static per-disk arrays and returns it by disk
 * index and attribute, as strings or integers. InitSMARTValues must run first. It stores name,
 * checksum, self-test and capability fields from one root\wmi query, then scans each disk's
 * vendor-specific byte table from a second query and records where each known attribute's 12-byte
 * block starts. The public getters reread single bytes of those blocks through small offset
 * readers. Two further methods derive a weighted health percentage and a status code. All state is
 * static, so every instance shares it.
 */
#region

using System;
using System.Management;

#endregion

namespace HTPCInfo.Core
{
#pragma warning disable 0168

    /// <summary>
    /// The constructor resets the shared static state, so creating a new instance discards what an
    /// earlier InitSMARTValues call stored, for every other instance as well. Disk slots run from 0
    /// to maxDiskNumber - 1. Every per-disk getter checks its index against diskCount, which stays
    /// -1 until the vendor-specific pass succeeds, so until then they return their fallback values.
    /// </summary>
    public class SMARTHandler : IDisposable
    {
        #region Const Variables
        /// <summary>
        /// An instance field that only InitSMARTHandler reads, to size the per-disk arrays. With
        /// 10, slots 0 through 9 exist. Changing it later has no effect until a new instance
        /// rebuilds the arrays.
        /// </summary>
        private int maxDiskNumber = 10; //Max Disk number supported by the app
        #endregion

        #region Private variable

        #region SMART WMI parameters
        /// <summary>
        ///     This variable specifies the amount of disks detected.
        /// </summary>
        private static int diskCount;

        /// <summary>
        ///     This variable specifies a error message on failure.
        /// </summary>
        private static string errorMessage;

        /// <summary>
        ///     This variable stores the SmartData Vendor specific data.
        /// </summary>
        private static string[] SMARTDataDiskName;

        /// <summary>
        ///     This variable stores the SmartData Vendor specific data.
        /// </summary>
        private static string[] SMARTDataCheckSum;

        /// <summary>
        ///     This variable stores the SmartData Vendor specific data.
        /// </summary>
        private static int[] SMARTDataSelfTestStatus;

        /// <summary>
        ///     This variable stores the SmartData Vendor specific data.
        /// </summary>
        private static string[] SMARTDataSmartCapability;

        /// <summary>
        ///     This variable stores the SmartData Vendor specific data.
        /// </summary>
        private static int[] SMARTDataTotalTime;

        /// <summary>
        ///     This variable stores the SMARTDataVendorSpecific Vendor specific data.
        /// </summary>
        private static SMARTDataVendorSpecificBlock[] SMARTDataVendorSpecific;
        #endregion SMART WMI parameters

        #region SMART values

        /// <summary>
        ///     List of attributes to calculate a percentage heatlh value based on SMART attributes
        /// </summary>
        public enum SMARTAttributeHealthLimitVendorSpecific
        {
            /// <summary>
            ///     SMART_ATTRIB_REALLOCATION_SECTOR_COUNT health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = 70,

            /// <summary>
            ///     SMART_ATTRIB_SPIN_RETRY_COUNT health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_SPIN_RETRY_COUNT = 50,

            /// <summary>
            ///     SMART_ATTRIB_END_TO_END_ERROR_RATE health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_END_TO_END_ERROR_RATE = 50,

            /// <summary>
            ///     SMART_ATTRIB_REALLOCATION_EVENT_COUNT health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_EVENT_COUNT = 40,

            /// <summary>
            ///     SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT = 40,

            /// <summary>
            ///     SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = 70,

            /// <summary>
            ///     SMART_ATTRIB_SOFT_READ_ERROR_RATE health percentage decay limit.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT = 20
        }

        /// <summary>
        ///     List of attributes weights to calculate a percentage heatlh value based on SMART attributes
        /// </summary>
        public enum SMARTAttributeHealthWeightVendorSpecific
        {
            /// <summary>
            ///     SMART_ATTRIB_REALLOCATION_SECTOR_COUNT health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = 2,

            /// <summary>
            ///     SMART_ATTRIB_SPIN_RETRY_COUNT health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_SPIN_RETRY_COUNT = 2,

            /// <summary>
            ///     SMART_ATTRIB_END_TO_END_ERROR_RATE health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_END_TO_END_ERROR_RATE = 1,

            /// <summary>
            ///     SMART_ATTRIB_REALLOCATION_EVENT_COUNT health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_REALLOCATION_EVENT_COUNT = 1,

            /// <summary>
            ///     SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT = 1,

            /// <summary>
            ///     SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = 2,

            /// <summary>
            ///     SMART_ATTRIB_SOFT_READ_ERROR_RATE health percentage weight.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT = 1
        }

        /// <summary>
        ///     Enumeration with all supported Vendor Specific Attributes
        /// </summary>
        public enum SMARTAttributeVendorSpecific
        {
            /// <summary>
            ///     Invalid Vendor Specific Attribute
            /// </summary>
            SMART_ATTRIB_INVALID = 0,

            /// <summary>
            ///     Raw Read Error Rate
            /// </summary>
            SMART_ATTRIB_RAW_READ_ERROR_RATE = 1,

            /// <summary>
            ///     Throughput Performance
            /// </summary>
            SMART_ATTRIB_THROUGHPUT_PERFORMANCE = 2,

            /// <summary>
            ///     Spinup Time
            /// </summary>
            SMART_ATTRIB_SPIN_UP_TIME = 3,

            /// <summary>
            ///     Start/Stop Count
            /// </summary>
            SMART_ATTRIB_START_STOP_COUNT = 4,

            /// <summary>
            ///     Reallocation Sector Count
            /// </summary>
            SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = 5,

            /// <summary>
            ///     Read Channel Margin
            /// </summary>
            SMART_ATTRIB_READ_CHANNEL_MARGIN = 6,

            /// <summary>
            ///     Seek Error Rate
            /// </summary>
            SMART_ATTRIB_SEEK_ERROR_RATE = 7,

            /// <summary>
            ///     Seek Time Performance
            /// </summary>
            SMART_ATTRIB_SEEK_TIME_PERFORMANCE = 8,

            /// <summary>
            ///     Power On Hours Count
            /// </summary>
            SMART_ATTRIB_POWER_ON_HOURS_COUNT = 9,

            /// <summary>
            ///     Spin Retry Count
            /// </summary>
            SMART_ATTRIB_SPIN_RETRY_COUNT = 10,

            /// <summary>
            ///     Recalibration Retries
            /// </summary>
            SMART_ATTRIB_RECALIBRATION_RETRIES = 11,

            /// <summary>
            ///     Power Cycle Count
            /// </summary>
            SMART_ATTRIB_POWER_CYCLE_COUNT = 12,

            /// <summary>
            ///     Soft Read Error Rate
            /// </summary>
            SMART_ATTRIB_SOFT_READ_ERROR_RATE = 13,

            /// <summary>
            ///     End To End Error Rate
            /// </summary>
            SMART_ATTRIB_END_TO_END_ERROR_RATE = 184,

            /// <summary>
            ///     Airflow Temperature
            /// </summary>
            SMART_ATTRIB_AIRFLOW_TEMPERATURE = 190,

            /// <summary>
            ///     G-Sense Error Rate
            /// </summary>
            SMART_ATTRIB_G_SENSE_ERROR_RATE = 191,

            /// <summary>
            ///     Power Off Retract Count
            /// </summary>
            SMART_ATTRIB_POWER_OFF_RETRACT_COUNT = 192,

            /// <summary>
            ///     Load Cycle Count
            /// </summary>
            SMART_ATTRIB_LOAD_CYCLE_COUNT = 193,

            /// <summary>
            ///     Temperature
            /// </summary>
            SMART_ATTRIB_TEMPERATURE = 194,

            /// <summary>
            ///     Hardware ECC Recovered
            /// </summary>
            SMART_ATTRIB_HARDWARE_ECC_RECOVERED = 195,

            /// <summary>
            ///     Reallocation Event Count
            /// </summary>
            SMART_ATTRIB_REALLOCATION_EVENT_COUNT = 196,

            /// <summary>
            ///     Current Pending Sector Count
            /// </summary>
            SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT = 197,

            /// <summary>
            ///     Uncorectable Sector Count
            /// </summary>
            SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = 198,

            /// <summary>
            ///     UltraDMA CRC Error Count
            /// </summary>
            SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT = 199,

            /// <summary>
            ///     Multi Zone Error Rate
            /// </summary>
            SMART_ATTRIB_MULTI_ZONE_ERROR_RATE = 200,

            /// <summary>
            ///     Soft Read Error Rate Count
            /// </summary>
            SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT = 201,

            /// <summary>
            ///     Data Address Mark Errors
            /// </summary>
            SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS = 202,

            /// <summary>
            ///     Run Out Cancel
            /// </summary>
            SMART_ATTRIB_RUN_OUT_CANCEL = 203,

            /// <summary>
            ///     Soft ECC Correction
            /// </summary>
            SMART_ATTRIB_SOFT_ECC_CORRECTION = 204,

            /// <summary>
            ///     Thermal Asperity Rate
            /// </summary>
            SMART_ATTRIB_THERMAL_ASPERITY_RATE = 205,

            /// <summary>
            ///     Flying Height
            /// </summary>
            SMART_ATTRIB_FLYING_HEIGHT = 206,

            /// <summary>
            ///     Spin High Count
            /// </summary>
            SMART_ATTRIB_SPIN_HIGH_CURRENT = 207,

            /// <summary>
            ///     Spin Buzz
            /// </summary>
            SMART_ATTRIB_SPIN_BUZZ = 208,

            /// <summary>
            ///     Offline Seek Performance
            /// </summary>
            SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE = 209,

            /// <summary>
            ///     Vibration During Write
            /// </summary>
            SMART_ATTRIB_VIBRATION_DURING_WRITE = 211,

            /// <summary>
            ///     Shock During Write
            /// </summary>
            SMART_ATTRIB_SHOCK_DURING_WRITE = 212,

            /// <summary>
            ///     Disk Shift
            /// </summary>
            SMART_ATTRIB_DISK_SHIFT = 220,

            /// <summary>
            ///     G-Sense Error Rate Count
            /// </summary>
            SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT = 221,

            /// <summary>
            ///     Loaded Hours
            /// </summary>
            SMART_ATTRIB_LOADED_HOURS = 222,

            /// <summary>
            ///     Load/Unload Retry Count
            /// </summary>
            SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT = 223,

            /// <summary>
            ///     Load Friction
            /// </summary>
            SMART_ATTRIB_LOAD_FRICTION = 224,

            /// <summary>
            ///     Load/Unload Cycle Count
            /// </summary>
            SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT = 225,

            /// <summary>
            ///     Load In Time
            /// </summary>
            SMART_ATTRIB_LOAD_IN_TIME = 226,

            /// <summary>
            ///     Torque Amplification Count
            /// </summary>
            SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT = 227,

            /// <summary>
            ///     Power Off Retract Cycle
            /// </summary>
            SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE = 228,

            /// <summary>
            ///     GMR Head Amplitude
            /// </summary>
            SMART_ATTRIB_GMR_HEAD_AMPLITUDE = 230,

            /// <summary>
            ///     Drive Temperature
            /// </summary>
            SMART_ATTRIB_DRIVE_TEMPERATURE = 231,

            /// <summary>
            ///     Head Flying Hours
            /// </summary>
            SMART_ATTRIB_HEAD_FLYING_HOURS = 240,

            /// <summary>
            ///     Total LBA Write
            /// </summary>
            SMART_ATTRIB_TOTAL_LBA_WRITE = 241,

            /// <summary>
            ///     Total LBA Read
            /// </summary>
            SMART_ATTRIB_TOTAL_LBA_READ = 242,

            /// <summary>
            ///     Read Error Retry Rate
            /// </summary>
            SMART_ATTRIB_READ_ERROR_RETRY_RATE = 250,

            /// <summary>
            ///     Free Fall Protection
            /// </summary>
            SMART_ATTRIB_FREE_FALL_PROTECTION = 254
        }

        /// <summary>
        ///     Structure for Vendor Specific attribute memory.
        /// </summary>
        private struct SMARTAttributeVendorSpecificValue
        {
            /// <summary>
            ///     Pointer to the starting value.
            /// </summary>
            public int startValue;

            /// <summary>
            ///     Block of memory with attribute value
            /// </summary>
            public byte[] dataValue;
        }

        /// <summary>
        ///     Structure for Vendor Specific data memory.
        /// </summary>
        private struct SMARTDataVendorSpecificBlock
        {
            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_RAW_READ_ERROR_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue RawReadErrorRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_THROUGHPUT_PERFORMANCE
            /// </summary>
            public SMARTAttributeVendorSpecificValue ThroughputPerformance;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SPIN_UP_TIME
            /// </summary>
            public SMARTAttributeVendorSpecificValue SpinupTime;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_START_STOP_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue StartStopCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue ReallocationSectorCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_READ_CHANNEL_MARGIN
            /// </summary>
            public SMARTAttributeVendorSpecificValue ReadChannelMargin;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SEEK_ERROR_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue SeekErrorRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SEEK_TIME_PERFORMANCE
            /// </summary>
            public SMARTAttributeVendorSpecificValue SeekTimePerformance;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_POWER_ON_HOURS_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue PowerOnHoursCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SPIN_RETRY_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue SpinRetryCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_RECALIBRATION_RETRIES
            /// </summary>
            public SMARTAttributeVendorSpecificValue RecalibrationRetries;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_POWER_CYCLE_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue PowerCycleCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SOFT_READ_ERROR_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue SoftReadErrorRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_END_TO_END_ERROR_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue EndToEndErrorRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_AIRFLOW_TEMPERATURE
            /// </summary>
            public SMARTAttributeVendorSpecificValue AirflowTemperature;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_G_SENSE_ERROR_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue GSenseErrorRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue PowerOffRetractCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_LOAD_CYCLE_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue LoadCycleCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_TEMPERATURE
            /// </summary>
            public SMARTAttributeVendorSpecificValue Temperature;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_HARDWARE_ECC_RECOVERED
            /// </summary>
            public SMARTAttributeVendorSpecificValue HardwareECCRecovered;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_REALLOCATION_EVENT_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue ReallocationEventCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue CurrentPendingSectorCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue UncorrectableSectorCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue UltraDMACRCErrorCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue MultiZoneErrorRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue SoftReadErrorRateCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
            /// </summary>
            public SMARTAttributeVendorSpecificValue DataAddressMarkErrors;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_RUN_OUT_CANCEL
            /// </summary>
            public SMARTAttributeVendorSpecificValue RunOutCancel;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SOFT_ECC_CORRECTION
            /// </summary>
            public SMARTAttributeVendorSpecificValue SoftECCCorrection;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_THERMAL_ASPERITY_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue ThermalAsperityRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_FLYING_HEIGHT
            /// </summary>
            public SMARTAttributeVendorSpecificValue FlyingHeight;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SPIN_HIGH_CURRENT
            /// </summary>
            public SMARTAttributeVendorSpecificValue SpinHighCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SPIN_BUZZ
            /// </summary>
            public SMARTAttributeVendorSpecificValue SpinBuzz;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
            /// </summary>
            public SMARTAttributeVendorSpecificValue OfflineSeekPerformance;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_VIBRATION_DURING_WRITE
            /// </summary>
            public SMARTAttributeVendorSpecificValue VibrationDuringWrite;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_SHOCK_DURING_WRITE
            /// </summary>
            public SMARTAttributeVendorSpecificValue ShockDuringWrite;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_DISK_SHIFT
            /// </summary>
            public SMARTAttributeVendorSpecificValue DiskShift;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue GSenseErrorRateCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_LOADED_HOURS
            /// </summary>
            public SMARTAttributeVendorSpecificValue LoadedHours;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue LoadUnloadRetryCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_LOAD_FRICTION
            /// </summary>
            public SMARTAttributeVendorSpecificValue LoadFriction;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue LoadUnloadCycleCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_LOAD_IN_TIME
            /// </summary>
            public SMARTAttributeVendorSpecificValue LoadInTime;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
            /// </summary>
            public SMARTAttributeVendorSpecificValue TorqueAmplificationCount;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
            /// </summary>
            public SMARTAttributeVendorSpecificValue PowerOffRetractCycle;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_GMR_HEAD_AMPLITUDE
            /// </summary>
            public SMARTAttributeVendorSpecificValue GMRHeadAmplitude;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_DRIVE_TEMPERATURE
            /// </summary>
            public SMARTAttributeVendorSpecificValue DriveTemperature;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_HEAD_FLYING_HOURS
            /// </summary>
            public SMARTAttributeVendorSpecificValue HeadFlyingHours;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_TOTAL_LBA_WRITE
            /// </summary>
            public SMARTAttributeVendorSpecificValue TotalLBAWrite;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_TOTAL_LBA_READ
            /// </summary>
            public SMARTAttributeVendorSpecificValue TotalLBARead;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_READ_ERROR_RETRY_RATE
            /// </summary>
            public SMARTAttributeVendorSpecificValue ReadErrorRetryRate;

            /// <summary>
            ///     Vendor Specific Rate value for Attribute SMART_ATTRIB_FREE_FALL_PROTECTION
            /// </summary>
            public SMARTAttributeVendorSpecificValue FreeFallProtection;
        }

        #endregion SMART values

        #endregion Private variable

        #region Init functions

        /// <summary>
        ///     Class constructor.
        /// </summary>
        public SMARTHandler()
        {
            // Allocation happens here because the static arrays are sized from the instance field
            // maxDiskNumber. The constructor does no WMI work, so a caller must still call
            // InitSMARTValues before any getter returns real data.
            InitSMARTHandler();
        }

        /// <summary>
        ///     Reset all the local variables to default values.
        /// </summary>
        private void InitSMARTHandler()
        {
            // -1 means "not read yet". Every per-disk getter tests diskNumber <= diskCount, and
            // with -1 even index 0 fails, so getters return fallbacks until
            // ReadVendorSpecificSMARTProperties stores a real count.
            diskCount = -1;
            // Cleared so that GetSMARTErrorMessage returns null until a WMI query throws
            // ManagementException. A later successful query does not clear it, so a message stays
            // until the next construction.
            errorMessage = null;

            // New arrays give every slot its default value: null for strings and 0 for ints. A
            // slot that no WMI instance reaches keeps these defaults, and the getters return them
            // for an index whose slot was never filled.
            SMARTDataDiskName = new string[maxDiskNumber];
            SMARTDataCheckSum = new string[maxDiskNumber];
            // Holds 0 by default, which is the same number a disk can report as a real status, so
            // an unfilled slot cannot be told apart from a filled one by this value alone.
            SMARTDataSelfTestStatus = new int[maxDiskNumber];
            SMARTDataSmartCapability = new string[maxDiskNumber];
            SMARTDataTotalTime = new int[maxDiskNumber];

            // A default block has startValue 0 and a null dataValue for every attribute. The byte
            // readers catch the resulting exception and return 0, so an attribute the disk never
            // reported reads as 0 instead of throwing.
            SMARTDataVendorSpecific = new SMARTDataVendorSpecificBlock[maxDiskNumber];
        }

        #endregion

        #region IDisposable method

        /// <summary>
        ///     Releases all resources.
        /// </summary>
        public void Dispose()
        {
            // The class keeps no handles; the searchers are locals of the read methods. This call
            // only asks the runtime not to finalize the object. The static arrays and errorMessage
            // stay as they are and remain visible to other instances.
            GC.SuppressFinalize(this);
        }

        #endregion

        #region S.M.A.R.T values

        /// <summary>
        ///     Gets the S.M.A.R.T. general information about:
        ///     SMARTDataDiskName (disk name),
        ///     SMARTDataCheckSum (SMART structure checksum),
        ///     SMARTDataSelfTestStatus (Last disk self test result status),
        ///     SMARTDataTotalTime (Total disk self test execution time),
        ///     Warranty:
        ///     SMARTDataSmartCapability (Maintenance type (on-line, offline)
        /// </summary>
        /// <returns></returns>
        private static bool ReadSMARTProperties()
        {
            // Counts the instances stored so far and also serves as the next free slot, so the
            // k-th disk in WMI's enumeration order lands in slot k. It stays local and is never
            // copied to diskCount here.
            int diskCnt = 0;

            try
            {
                // Queries the root\wmi namespace, where the storage driver publishes its
                // S.M.A.R.T. classes. Each instance returned is treated as one disk. The catch
                // below handles only ManagementException thrown by the query or its enumeration.
                var searcher =
                    new ManagementObjectSearcher("\\root\\wmi",
                                                 "Select * From MSStorageDriver_ATAPISMARTData");
                // Get() runs the query. Slot numbers come from enumeration order, and the arrays
                // hold maxDiskNumber (10) entries, so the indexes written here run from 0 to 9.
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Convert.ToString turns a missing (null) property into an empty string, so a
                    // disk that was found never has a null name; only unfilled slots hold null.
                    SMARTDataDiskName[diskCnt] = Convert.ToString(queryObj["InstanceName"]);
                    SMARTDataCheckSum[diskCnt] = Convert.ToString(queryObj["Checksum"]);
                    // Convert.ToInt32 maps a null property to 0, so a disk that does not report
                    // this property stores the same number as a self test reported as 0.
                    SMARTDataSelfTestStatus[diskCnt] = Convert.ToInt32(queryObj["SelfTestStatus"]);
                    SMARTDataSmartCapability[diskCnt] =
                        Convert.ToString(queryObj["SmartCapability"]);
                    // Stored unchanged; GetSMARTDataTotalTime returns it without scaling, and a
                    // null property becomes 0 through Convert.ToInt32.
                    SMARTDataTotalTime[diskCnt] = Convert.ToInt32(queryObj["TotalTime"]);

                    // Advances only after all five properties of this disk are stored, so the next
                    // instance writes into the next slot.
                    diskCnt++;
                }
            }
            catch (ManagementException x)
            {
                // Keeps the WMI message for GetSMARTErrorMessage. Slots filled before the failure
                // stay in place, but the method reports failure.
                errorMessage = x.Message;
                return false;
            }

            // Zero instances counts as failure. InitSMARTValues then skips the vendor-specific
            // pass, so diskCount keeps -1, or whatever an earlier successful pass stored.
            return (diskCnt > 0);
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. Vendor Specific some disk information about:
        ///     numPower On Hours count,
        ///     Spinup time,
        ///     Spin Retry count,
        ///     EccRecovered,
        ///     TemperatureCelsius,
        ///     ReallocatedSector Count
        /// </summary>
        private static bool ReadVendorSpecificSMARTProperties()
        {
            // Restarts at 0 on every call, so a second pass overwrites slots from the start. An
            // attribute that is missing the second time keeps the offset and array stored by the
            // earlier pass, because nothing resets the blocks between calls.
            int diskCnt = 0; // disk index

            try
            {
                // A separate query from ReadSMARTProperties. Slot i here and slot i there are
                // paired only because both enumerations are expected to list the disks in the same
                // order.
                var searcher =
                    new ManagementObjectSearcher("\\root\\wmi",
                                                 "Select * From MSStorageDriver_FailurePredictData");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // The cast expects the property to hold a byte array. Every attribute field
                    // stored below holds a reference to this one array, not a copy of it.
                    var data = (byte[])queryObj.Properties["VendorSpecific"].Value;

                    // Layout as this class reads it: a two-byte header, then 12-byte attribute
                    // blocks. Block i starts at i * 12 + 2. Relative to the stored offset, the
                    // readers take +2 as the ID, +3 as threshold, +4 as unknown, +5 as current
                    // value, +6 as worst, and +7 and +8 as the two low raw bytes. All 30 blocks
                    // of the attribute table are scanned (offsets 0 to 348), whatever the first
                    // byte holds.
                    for (int field = 0; field < 30; field++)
                    {
                        // The attribute blocks consist of blocks of 12 bytes, 
                        // and the first byte is the code of the attribute which 
                        // determines the purpose of the block. 
                        // AttributeOffset is used to move from block to block
                        int attributeOffset = field * 12;

                        // Reads the ID byte. Since field runs from 0 to 29, the highest byte
                        // checked is data[350], so the array must hold at least 351 bytes. ID 0
                        // (SMART_ATTRIB_INVALID) and IDs without a case, such as 14 to 183, do not
                        // match any case and change nothing.
                        switch (data[attributeOffset + 2])
                        {
                            // If ID 1 is in block 0, startValue becomes 0 and the getters later
                            // read data[2] to data[8]. When the same ID appears in two blocks, the
                            // later block wins because each match overwrites the field.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                                // Only the block's base offset is kept. The readers add 2 to 8 to
                                // it, so the ID is not stored separately; GetVendorSpecificID
                                // rereads it from the array.
                                SMARTDataVendorSpecific[diskCnt].RawReadErrorRate.startValue =
                                    attributeOffset;
                                // A reference to the disk's whole VendorSpecific array. All
                                // attribute fields of one disk point to the same array and differ
                                // only in startValue.
                                SMARTDataVendorSpecific[diskCnt].RawReadErrorRate.dataValue =
                                    data;
                                break;
                            // ID 2 is stored like every other attribute, but no public getter has
                            // a case for SMART_ATTRIB_THROUGHPUT_PERFORMANCE, so the getters never
                            // read this entry back.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_THROUGHPUT_PERFORMANCE:
                                SMARTDataVendorSpecific[diskCnt].ThroughputPerformance.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ThroughputPerformance.dataValue =
                                    data;
                                break;
                            // If ID 3 is in block 1, startValue becomes 12, and
                            // GetVendorSpecificValue later reads its current value at data[17].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                                SMARTDataVendorSpecific[diskCnt].SpinupTime.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SpinupTime.dataValue = data;
                                break;
                            // If ID 4 is in block 2, startValue becomes 24, and its worst value is
                            // then read from data[30].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                                SMARTDataVendorSpecific[diskCnt].StartStopCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].StartStopCount.dataValue = data;
                                break;
                            // This entry feeds the health percentage: its current-value byte is
                            // doubled and capped at 70. In block 3 it would get startValue 36,
                            // with the current value at data[41].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                                SMARTDataVendorSpecific[diskCnt].ReallocationSectorCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ReallocationSectorCount.
                                    dataValue = data;
                                break;
                            // The block position depends on where the drive placed ID 6, not on
                            // the ID. Block 4 gives startValue 48 and raw bytes data[55] and
                            // data[56].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                                SMARTDataVendorSpecific[diskCnt].ReadChannelMargin.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ReadChannelMargin.dataValue =
                                    data;
                                break;
                            // If ID 7 is in block 5, startValue becomes 60 and the threshold is
                            // read from data[63].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                                SMARTDataVendorSpecific[diskCnt].SeekErrorRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SeekErrorRate.dataValue = data;
                                break;
                            // Block 6 gives startValue 72, with the ID byte at data[74] and the
                            // current value at data[77].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                                SMARTDataVendorSpecific[diskCnt].SeekTimePerformance.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SeekTimePerformance.dataValue =
                                    data;
                                break;
                            // Block 7 gives startValue 84. Raw data is later read only from the
                            // two bytes data[91] and data[92], so the power-on counter shows at
                            // most 65535.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                                SMARTDataVendorSpecific[diskCnt].PowerOnHoursCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].PowerOnHoursCount.dataValue =
                                    data;
                                break;
                            // This entry feeds the health percentage: the current value is doubled
                            // and capped at 50, so this factor never goes below 0.50.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                                SMARTDataVendorSpecific[diskCnt].SpinRetryCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SpinRetryCount.dataValue = data;
                                break;
                            // Block 8 gives startValue 96; the byte the getters call unknown is
                            // then data[100].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                                SMARTDataVendorSpecific[diskCnt].RecalibrationRetries.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].RecalibrationRetries.dataValue =
                                    data;
                                break;
                            // Block 9 gives startValue 108; the current value is then data[113].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                                SMARTDataVendorSpecific[diskCnt].PowerCycleCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].PowerCycleCount.dataValue = data;
                                break;
                            // This ID 13 entry, not the ID 201 one, is the seventh health factor.
                            // It is capped at 20, so this factor never goes below 0.80.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                                SMARTDataVendorSpecific[diskCnt].SoftReadErrorRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SoftReadErrorRate.dataValue =
                                    data;
                                break;
                            // This entry feeds the health percentage: the current value is taken
                            // once, not doubled, and capped at 50. Because IDs 14 to 183 have no
                            // case, the next ID that matches after 13 is this one.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                                SMARTDataVendorSpecific[diskCnt].EndToEndErrorRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].EndToEndErrorRate.dataValue =
                                    data;
                                break;
                            // Block 10 gives startValue 120; the threshold is then data[123].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                                SMARTDataVendorSpecific[diskCnt].AirflowTemperature.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].AirflowTemperature.dataValue =
                                    data;
                                break;
                            // Block 11 gives startValue 132 and worst value data[138]. ID 221 is
                            // stored in its own field, GSenseErrorRateCount.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                                SMARTDataVendorSpecific[diskCnt].GSenseErrorRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].GSenseErrorRate.dataValue = data;
                                break;
                            // Block 12 gives startValue 144 and raw bytes data[151] and data[152].
                            // ID 228 is stored in its own field.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                                SMARTDataVendorSpecific[diskCnt].PowerOffRetractCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].PowerOffRetractCount.dataValue =
                                    data;
                                break;
                            // Kept apart from ID 225, which the reader stores in
                            // LoadUnloadCycleCount.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                                SMARTDataVendorSpecific[diskCnt].LoadCycleCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].LoadCycleCount.dataValue = data;
                                break;
                            // For this entry only, the value and worst getters return 100 minus
                            // the byte. The raw getter returns its bytes unchanged.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                                SMARTDataVendorSpecific[diskCnt].Temperature.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].Temperature.dataValue = data;
                                break;
                            // Block 13 gives startValue 156; the current value is then data[161].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                                SMARTDataVendorSpecific[diskCnt].HardwareECCRecovered.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].HardwareECCRecovered.dataValue =
                                    data;
                                break;
                            // This entry feeds the health percentage: the current value is taken
                            // once and capped at 40, so this factor never goes below 0.60.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                                SMARTDataVendorSpecific[diskCnt].ReallocationEventCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ReallocationEventCount.dataValue =
                                    data;
                                break;
                            // This entry feeds the health percentage with cap 40. For example,
                            // current value 25 gives the factor (100 - 25) / 100 = 0.75.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                                SMARTDataVendorSpecific[diskCnt].CurrentPendingSectorCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].CurrentPendingSectorCount.
                                    dataValue = data;
                                break;
                            // This entry feeds the health percentage doubled, with cap 70. Value
                            // 20 becomes 40 and gives factor 0.60; any value of 35 or more reaches
                            // the floor 0.30.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                                SMARTDataVendorSpecific[diskCnt].UncorrectableSectorCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].UncorrectableSectorCount.
                                    dataValue = data;
                                break;
                            // Block 14 gives startValue 168, with the ID byte at data[170].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                                SMARTDataVendorSpecific[diskCnt].UltraDMACRCErrorCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].UltraDMACRCErrorCount.dataValue =
                                    data;
                                break;
                            // Block 15 gives startValue 180; the threshold is then data[183].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                                SMARTDataVendorSpecific[diskCnt].MultiZoneErrorRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].MultiZoneErrorRate.dataValue =
                                    data;
                                break;
                            // Stored in SoftReadErrorRateCount. The health formula reads the ID 13
                            // entry, not this one.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                                SMARTDataVendorSpecific[diskCnt].SoftReadErrorRateCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SoftReadErrorRateCount.dataValue =
                                    data;
                                break;
                            // Block 16 gives startValue 192; the unknown byte is then data[196].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                                SMARTDataVendorSpecific[diskCnt].DataAddressMarkErrors.startValue
                                    = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].DataAddressMarkErrors.dataValue =
                                    data;
                                break;
                            // Block 17 gives startValue 204; the current value is then data[209].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                                SMARTDataVendorSpecific[diskCnt].RunOutCancel.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].RunOutCancel.dataValue = data;
                                break;
                            // Block 18 gives startValue 216; the worst value is then data[222].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                                SMARTDataVendorSpecific[diskCnt].SoftECCCorrection.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SoftECCCorrection.dataValue =
                                    data;
                                break;
                            // Block 19 gives startValue 228, with raw bytes data[235] and
                            // data[236].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                                SMARTDataVendorSpecific[diskCnt].ThermalAsperityRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ThermalAsperityRate.dataValue
                                    = data;
                                break;
                            // Block 20 gives startValue 240, with the ID byte at data[242].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                                SMARTDataVendorSpecific[diskCnt].FlyingHeight.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].FlyingHeight.dataValue = data;
                                break;
                            // Stored in the field named SpinHighCount, which is the field the
                            // getters read for SMART_ATTRIB_SPIN_HIGH_CURRENT.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                                SMARTDataVendorSpecific[diskCnt].SpinHighCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SpinHighCount.dataValue = data;
                                break;
                            // Block 21 gives startValue 252; the threshold is then data[255].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                                SMARTDataVendorSpecific[diskCnt].SpinBuzz.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].SpinBuzz.dataValue = data;
                                break;
                            // ID 210 has no case, so a block carrying it is skipped. If ID 209 is
                            // in block 22, startValue becomes 264.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                                SMARTDataVendorSpecific[diskCnt].OfflineSeekPerformance.startValue
                                    = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].OfflineSeekPerformance.dataValue =
                                    data;
                                break;
                            // Block 23 gives startValue 276; the current value is then data[281].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                                SMARTDataVendorSpecific[diskCnt].VibrationDuringWrite.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].VibrationDuringWrite.dataValue
                                    = data;
                                break;
                            // IDs 213 to 219 have no case and are skipped. Block 24 gives this
                            // entry startValue 288.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                                SMARTDataVendorSpecific[diskCnt].ShockDuringWrite.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ShockDuringWrite.dataValue =
                                    data;
                                break;
                            // Block 25 gives startValue 300; the worst value is then data[306].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                                SMARTDataVendorSpecific[diskCnt].DiskShift.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].DiskShift.dataValue = data;
                                break;
                            // Block 26 gives startValue 312, with raw bytes data[319] and
                            // data[320].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                                SMARTDataVendorSpecific[diskCnt].GSenseErrorRateCount.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].GSenseErrorRateCount.dataValue =
                                    data;
                                break;
                            // Block 27 gives startValue 324, with the ID byte at data[326].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                                SMARTDataVendorSpecific[diskCnt].LoadedHours.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].LoadedHours.dataValue = data;
                                break;
                            // Block 28 gives startValue 336; the threshold is then data[339].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                                SMARTDataVendorSpecific[diskCnt].LoadUnloadRetryCount.startValue
                                    = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].LoadUnloadRetryCount.dataValue =
                                    data;
                                break;
                            // Block 29 is the last block scanned and gives startValue 348. Its ID
                            // byte is data[350], but the raw reader later reaches data[356], so
                            // reads past the scanned range can fall back to 0.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                                SMARTDataVendorSpecific[diskCnt].LoadFriction.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].LoadFriction.dataValue = data;
                                break;
                            // Stored in LoadUnloadCycleCount, separate from ID 193's
                            // LoadCycleCount.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                                SMARTDataVendorSpecific[diskCnt].LoadUnloadCycleCount.startValue
                                    = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].LoadUnloadCycleCount.dataValue =
                                    data;
                                break;
                            // Block 0 gives startValue 0; the current value is then data[5].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                                SMARTDataVendorSpecific[diskCnt].LoadInTime.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].LoadInTime.dataValue = data;
                                break;
                            // Block 1 gives startValue 12; the worst value is then data[18].
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                                SMARTDataVendorSpecific[diskCnt].TorqueAmplificationCount.
                                    startValue = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].TorqueAmplificationCount.dataValue
                                    = data;
                                break;
                            // Kept separate from ID 192's PowerOffRetractCount.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                                SMARTDataVendorSpecific[diskCnt].PowerOffRetractCycle.startValue
                                    = attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].PowerOffRetractCycle.dataValue =
                                    data;
                                break;
                            // ID 229 has no case and is skipped. Block 2 gives this entry
                            // startValue 24.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                                SMARTDataVendorSpecific[diskCnt].GMRHeadAmplitude.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].GMRHeadAmplitude.dataValue =
                                    data;
                                break;
                            // Kept separate from ID 194: the value and worst getters subtract from
                            // 100 only for 194, not for this one.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                                SMARTDataVendorSpecific[diskCnt].DriveTemperature.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].DriveTemperature.dataValue = data;
                                break;
                            // IDs 232 to 239 have no case and are skipped before this one.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                                SMARTDataVendorSpecific[diskCnt].HeadFlyingHours.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].HeadFlyingHours.dataValue = data;
                                break;
                            // The raw getter gives only the two low bytes, so a total above 65535
                            // is shown modulo 65536.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                                SMARTDataVendorSpecific[diskCnt].TotalLBAWrite.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].TotalLBAWrite.dataValue = data;
                                break;
                            // Same raw limit as ID 241: for example, a count of 70000 reads as
                            // 70000 - 65536 = 4464.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                                SMARTDataVendorSpecific[diskCnt].TotalLBARead.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].TotalLBARead.dataValue = data;
                                break;
                            // IDs 243 to 249 have no case and are skipped before this one.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                                SMARTDataVendorSpecific[diskCnt].ReadErrorRetryRate.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].ReadErrorRetryRate.dataValue =
                                    data;
                                break;
                            // The last case in the switch. IDs 251 to 253 and 255 have no case,
                            // and a byte cannot be larger than 255.
                            case (int) SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                                SMARTDataVendorSpecific[diskCnt].FreeFallProtection.startValue =
                                    attributeOffset;
                                SMARTDataVendorSpecific[diskCnt].FreeFallProtection.dataValue =
                                    data;
                                break;
                        }
                    }

                    // Counted even when no block matched, so a disk whose table holds no known IDs
                    // still takes a slot and adds to the count.
                    diskCnt++; // increment index
                }
            }
            catch (ManagementException x)
            {
                // Handled the same way as in the general pass. diskCount is not updated on this
                // path, so it keeps its earlier value, which is -1 on a new instance.
                errorMessage = x.Message;
                return false;
            }

            // Set only after the whole enumeration succeeds. It is the number of disks seen, for
            // example 2 for two disks, and the getters' checks accept indexes up to and including
            // this number.
            diskCount = diskCnt;

            // Zero disks returns false, and InitSMARTValues returns that as its own result.
            return (diskCnt > 0);
        }

        /// <summary>
        ///     Calculate a percentage value of disk health based on important SMART attributes
        /// </summary>
        /// <param name="diskNumber">Index number for the disk to read the attributes</param>
        /// <returns>Percentage value for the disk health</returns>
        private static int CalculateSMARTHealthPercent(int diskNumber)
        {
            // Multiplies seven factors of the form (100 - capped penalty) / 100, scales the
            // product by 100 and truncates it to int. The penalty is the attribute's current-value
            // byte at offset+5, doubled for reallocated sectors, spin retries and uncorrectable
            // sectors (the literal 2 matches their HEALTH_WEIGHT values), and capped at that
            // attribute's HEALTH_LIMIT value. Example: reallocated-sector value 10 gives 20 and
            // factor 0.80; uncorrectable value 5 gives 10 and factor 0.90; the other five at 0
            // give 1.0 each; 0.80 × 0.90 × 100 = 72.
            int healthValue = (int)(
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.startValue,
                      SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.dataValue) * 2,
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT))/100.0)*
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                      SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue) * 2,
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_SPIN_RETRY_COUNT))/100.0)*
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                      SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue),
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_END_TO_END_ERROR_RATE))/100.0)*
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.startValue,
                      SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.dataValue),
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_EVENT_COUNT))/100.0)*
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.startValue,
                      SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.dataValue),
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT))/100.0)*
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.startValue,
                      SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.dataValue) *
                           2,
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT))/100.0)*
                ((100 -
                  Math.Min(GetVendorSpecificValue(
                      SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                      SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue),
                           (int)
                           SMARTAttributeHealthLimitVendorSpecific.
                               HEALTH_LIMIT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT))/100.0)*
                100);

            // Each factor has a lower bound: 0.30, 0.50, 0.50, 0.60, 0.60, 0.30 and 0.80. With all
            // seven at their caps the product is 0.00648, times 100 gives 0.648, and the int cast
            // truncates it to 0, so the result always lies between 0 and 100. Both branches return
            // the same number.
            if (healthValue == 0)
                return 0;
            // A slot with no vendor data reads 0 for every attribute, so every factor is 1.0 and
            // the method returns 100.
            return healthValue;
        }

        /// <summary>
        ///     Calculate a percentage value of disk health acording to disk status
        /// </summary>
        /// <returns>Percentage value for the disk health</returns>
        private static int ReadSMARTHealthStatus(int diskNumber)
        {
            // initial value, not supported
            int status = -1;
            // -1 means "not supported". It is also the result when no drive name matches the
            // index.
            try
            {
                // The one-argument constructor queries the default namespace, root\cimv2, which
                // holds Win32_DiskDrive. The S.M.A.R.T. readers use root\wmi instead.
                var searcher =
                    new ManagementObjectSearcher("Select * From Win32_DiskDrive");
                // Drives are scanned until one matches. WMI gives no guaranteed order, so the
                // drive is chosen by name comparison, not by position.
                foreach (ManagementObject queryObj in searcher.Get())
                {
                    // Builds \\.\PHYSICALDRIVE followed by the index, for example
                    // \\.\PHYSICALDRIVE1 for diskNumber 1. The index is used as a physical drive
                    // number, separately from the slot order the root\wmi queries produced.
                    if (queryObj["Name"].ToString() ==
                        ("\\\\.\\PHYSICALDRIVE" + diskNumber))
                    {
                        // Lower-casing makes the comparison case-insensitive, so "OK" and "ok"
                        // both give 0. Codes rise with severity from 0 to 5. Any text not listed
                        // gives -1.
                        switch (queryObj["Status"].ToString().ToLower())
                        {
                            case "ok":
                                status = 0;
                                break;
                            case "degraded/warning":
                                status = 1;
                                break;
                            case "minor failure":
                                status = 2;
                                break;
                            case "major failure":
                                status = 3;
                                break;
                            case "critical failure":
                                status = 4;
                                break;
                            case "non-recoverable error":
                                status = 5;
                                break;
                            default:
                                status = -1;
                                break;
                        }
                        // Returns at the first drive whose name matches, so later drives are not
                        // examined.
                        return status;
                    }
                }
            }
            catch (ManagementException x)
            {
                // A WMI failure returns 100, which lies outside the -1 to 5 code range, so callers
                // can tell it apart from a status. The message is kept for GetSMARTErrorMessage.
                errorMessage = x.Message;
                return 100;
            }

            // Reached only when no drive name matched, so status still holds -1.
            return status;
        }

        /// <summary>
        ///     Reads the attribute ID of a vendor specific attribute block.
        /// </summary>
        /// <param name="start">Offset of the attribute block</param>
        /// <param name="data">Vendor specific data</param>
        /// <returns>Attribute ID, or 0 when not available</returns>
        private static int GetVendorSpecificID(int start, byte[] data)
        {
            // The catch takes every exception. A null data (attribute never found, or slot never
            // filled) and an offset past the array end both give 0, which is also the number of
            // SMART_ATTRIB_INVALID.
            try
            {
                // For a block the reader matched, this is the same byte the reader's switch
                // compared, so the result equals that attribute's ID.
                return data[start + 2];
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///     Reads the status (threshold) byte of a vendor specific attribute block.
        /// </summary>
        /// <param name="start">Offset of the attribute block</param>
        /// <param name="data">Vendor specific data</param>
        /// <returns>Status value, or 0 when not available</returns>
        private static int GetVendorSpecificThreshold(int start, byte[] data)
        {
            // The catch-all returns 0 for a missing block, the same number a real threshold byte
            // of 0 would give; callers cannot tell the two apart.
            try
            {
                // The byte three past the block offset. For a block at offset 36 this is data[39].
                return data[start + 3];
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///     Reads the unknown byte of a vendor specific attribute block.
        /// </summary>
        /// <param name="start">Offset of the attribute block</param>
        /// <param name="data">Vendor specific data</param>
        /// <returns>Unknown value, or 0 when not available</returns>
        private static int GetVendorSpecificUnknown(int start, byte[] data)
        {
            // Like the other readers, this turns a null or too-short array into 0 instead of an
            // exception.
            try
            {
                // The byte four past the block offset. For a block at offset 48 this is data[52].
                return data[start + 4];
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///     Reads the current value of a vendor specific attribute block.
        /// </summary>
        /// <param name="start">Offset of the attribute block</param>
        /// <param name="data">Vendor specific data</param>
        /// <returns>Current value, or 0 when not available</returns>
        private static int GetVendorSpecificValue(int start, byte[] data)
        {
            // Both the health percentage and GetSMARTDataVendorSpecificValue read through here, so
            // an absent attribute counts as 0 and lowers the health percentage by nothing.
            try
            {
                // For a block at offset 12, the current value is data[17]. A byte holds 0 to 255,
                // so the result never exceeds 255.
                return data[start + 5];
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///     Reads the worst value of a vendor specific attribute block.
        /// </summary>
        /// <param name="start">Offset of the attribute block</param>
        /// <param name="data">Vendor specific data</param>
        /// <returns>Worst value, or 0 when not available</returns>
        private static int GetVendorSpecificWorst(int start, byte[] data)
        {
            // A missing block gives 0. For temperature, the worst getter turns that 0 into "100".
            try
            {
                // The byte six past the block offset. For a block at offset 60 this is data[66].
                return data[start + 6];
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        ///     Reads the raw data (two low bytes) of a vendor specific attribute block.
        /// </summary>
        /// <param name="start">Offset of the attribute block</param>
        /// <param name="data">Vendor specific data</param>
        /// <returns>Raw data value, or 0 when not available</returns>
        private static int GetVendorSpecificRawData(int start, byte[] data)
        {
            // If either of the two bytes lies past the array end, the whole result is 0, not just
            // the missing part.
            try
            {
                // Little-endian 16-bit value: the low byte plus 256 times the next byte. Bytes 44
                // and 1 give 44 + 256 = 300, and the maximum is 255 + 256 × 255 = 65535. Higher
                // raw bytes are not read.
                return data[start + 7] + 256 * data[start + 8];
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region Exported API SMART functions

        /// <summary>
        ///     Initializes all properties and variables with SMART values of S.M.A.R.T.
        /// </summary>
        /// <returns></returns>
        public bool InitSMARTValues()
        {
            // Order matters. The general pass runs first, and && short-circuits, so if it finds no
            // disks or WMI fails, the vendor-specific pass never runs and diskCount stays -1. Only
            // the second pass sets diskCount, which every per-disk getter checks.
            return ReadSMARTProperties() && ReadVendorSpecificSMARTProperties();
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. error message.
        /// </summary>
        /// <returns></returns>
        public string GetSMARTErrorMessage()
        {
            // Holds the message of the latest ManagementException from any of the three query
            // methods, or null if none occurred since construction.
            return errorMessage;
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. values: Number of hard drives.
        /// </summary>
        /// <returns></returns>
        public int GetSMARTDiskCount()
        {
            // -1 before a successful vendor-specific pass; after it, the number of
            // FailurePredictData instances enumerated, for example 1 on a single-disk machine.
            return diskCount;
        }

        /// <summary>
        ///     Gets a S.M.A.R.T. percentage value of disk health based on important atributes
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public int GetSMARTHealthPercentValue(int diskNumber)
        {
            // Accepts indexes from 0 through diskCount inclusive. Before InitSMARTValues succeeds,
            // diskCount is -1, so every index gets the -1 fallback.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Returns 0 to 100. For an index whose vendor slot was never filled, every factor
                // reads 0 and the result is 100.
                return CalculateSMARTHealthPercent(diskNumber);
            }

            //return not supported error code   
            return -1;
        }

        /// <summary>
        ///     Gets a S.M.A.R.T. percentage value of disk health based on disk status
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public int GetSMARTHealthStatusValue(int diskNumber)
        {
            // Uses the same index check as the percentage. After a successful init, diskCount 2
            // admits indexes 0, 1 and 2.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Unlike the percentage, the status comes from a new WMI query on every call, so
                // it shows the drive's state now rather than at InitSMARTValues time. It returns
                // -1 to 5, or 100 when WMI fails.
                return ReadSMARTHealthStatus(diskNumber);
            }

            //return not supported error code   
            return -1;
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. value: Hard drive name.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public string GetSMARTDataDiskName(int diskNumber)
        {
            // The fallback here is null, while filled slots hold at least an empty string because
            // Convert.ToString never returns null.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // The name comes from the ATAPISMARTData instance in the same enumeration position
                // as this index.
                return SMARTDataDiskName[diskNumber];
            }

            //return not supported error code
            return null;
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. value: Hard drive chek sum.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public string GetSMARTDataCheckSum(int diskNumber)
        {
            // The fallback is the string "0", which a stored checksum converted to text could also
            // equal.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Stored as text by Convert.ToString, so the getter returns it without parsing.
                return SMARTDataCheckSum[diskNumber];
            }

            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. value: Hard drive self test status.
        ///     Values range [0 - 3] 0 = success, 1 = aborted, 2 = failure, 3 = pending
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public int GetSMARTDataSelfTestStatus(int diskNumber)
        {
            // The fallback -1 lies outside the 0 to 3 range that the doc comment gives for real
            // results.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Returns the integer that Convert.ToInt32 produced; a property WMI did not report
                // is stored as 0.
                return SMARTDataSelfTestStatus[diskNumber];
            }

            //return not supported error code
            return -1;
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. value: Hard drive smart capability.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public string GetSMARTDataSmartCapability(int diskNumber)
        {
            // The fallback is "0", and a disk without a capability property stores an empty string
            // instead.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Returned as the text Convert.ToString produced, with no decoding.
                return SMARTDataSmartCapability[diskNumber];
            }

            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. value: Hard drive total disk self test execution time.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <returns></returns>
        public int GetSMARTDataTotalTime(int diskNumber)
        {
            // The fallback 0 is the same number a disk without this property stores, so 0 alone
            // does not show whether the index was valid.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Returned unchanged from the Convert.ToInt32 result stored at init time.
                return SMARTDataTotalTime[diskNumber];
            }

            //return not supported error code
            return 0;
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific value: Attribute ID.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificID(int diskNumber,
                                                   SMARTAttributeVendorSpecific attribute)
        {
            // Indexes 0 through diskCount pass. Anything else, including every index before a
            // successful init, returns "0" after the switch.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Block positions differ per disk. A slot never filled has a null dataValue, so
                // every case returns "0" for it. There is no case for SMART_ATTRIB_INVALID or
                // SMART_ATTRIB_THROUGHPUT_PERFORMANCE, so both fall through to "0".
                switch (attribute)
                {
                    // Returns "1" when a block with ID 1 was matched for this disk, and "0"
                    // otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        int smart_id_SMART_ATTRIB_RAW_READ_ERROR_RATE =
                            GetVendorSpecificID(
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.dataValue);
                        return smart_id_SMART_ATTRIB_RAW_READ_ERROR_RATE.ToString();

                    // Returns "3" when the reader matched ID 3 for this disk, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        int smart_id_SMART_ATTRIB_SPIN_UP_TIME = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.dataValue);
                        return smart_id_SMART_ATTRIB_SPIN_UP_TIME.ToString();

                    // Returns "4" when a start/stop block was found, and "0" when the field kept
                    // its null array.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        int smart_id_SMART_ATTRIB_START_STOP_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.dataValue);
                        return smart_id_SMART_ATTRIB_START_STOP_COUNT.ToString();

                    // Returns "5" when found. This is the same block the health percentage doubles
                    // and caps at 70.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        int smart_id_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.dataValue);
                        return smart_id_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT.ToString();

                    // Returns "6" when the reader stored this block, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        int smart_id_SMART_ATTRIB_READ_CHANNEL_MARGIN = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.startValue,
                            SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.dataValue);
                        return smart_id_SMART_ATTRIB_READ_CHANNEL_MARGIN.ToString();

                    // Returns "7" for a matched block. Because the offset points to where the ID
                    // was matched, no other number can come back except "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        int smart_id_SMART_ATTRIB_SEEK_ERROR_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.dataValue);
                        return smart_id_SMART_ATTRIB_SEEK_ERROR_RATE.ToString();

                    // Returns "8" when present, and "0" for a missing block or an unfilled slot.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        int smart_id_SMART_ATTRIB_SEEK_TIME_PERFORMANCE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.dataValue);
                        return smart_id_SMART_ATTRIB_SEEK_TIME_PERFORMANCE.ToString();

                    // Returns "9" when the power-on block was matched, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        int smart_id_SMART_ATTRIB_POWER_ON_HOURS_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.dataValue);
                        return smart_id_SMART_ATTRIB_POWER_ON_HOURS_COUNT.ToString();

                    // Returns "10" when found. This block is also one of the doubled health
                    // factors.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        int smart_id_SMART_ATTRIB_SPIN_RETRY_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue);
                        return smart_id_SMART_ATTRIB_SPIN_RETRY_COUNT.ToString();

                    // Returns "11" when matched, and "0" when the disk reported no such block.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        int smart_id_SMART_ATTRIB_RECALIBRATION_RETRIES = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.startValue,
                            SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.dataValue);
                        return smart_id_SMART_ATTRIB_RECALIBRATION_RETRIES.ToString();

                    // Returns "12" when the power-cycle block exists, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        int smart_id_SMART_ATTRIB_POWER_CYCLE_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.dataValue);
                        return smart_id_SMART_ATTRIB_POWER_CYCLE_COUNT.ToString();

                    // Returns "13" when found. This is the block the seventh health factor reads.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        int smart_id_SMART_ATTRIB_SOFT_READ_ERROR_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue);
                        return smart_id_SMART_ATTRIB_SOFT_READ_ERROR_RATE.ToString();

                    // Returns "184" when matched. This is a health factor taken once and capped at
                    // 50.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        int smart_id_SMART_ATTRIB_END_TO_END_ERROR_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue);
                        return smart_id_SMART_ATTRIB_END_TO_END_ERROR_RATE.ToString();

                    // Returns "190" when the airflow block was stored, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        int smart_id_SMART_ATTRIB_AIRFLOW_TEMPERATURE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.dataValue);
                        return smart_id_SMART_ATTRIB_AIRFLOW_TEMPERATURE.ToString();

                    // Returns "191" for the ID 191 block. ID 221 is reported by its own case.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        int smart_id_SMART_ATTRIB_G_SENSE_ERROR_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.dataValue);
                        return smart_id_SMART_ATTRIB_G_SENSE_ERROR_RATE.ToString();

                    // Returns "192" when present, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        int smart_id_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.dataValue);
                        return smart_id_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT.ToString();

                    // Returns "193" when matched. ID 225 has a separate case and field.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        int smart_id_SMART_ATTRIB_LOAD_CYCLE_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.dataValue);
                        return smart_id_SMART_ATTRIB_LOAD_CYCLE_COUNT.ToString();

                    // Returns "194" when the temperature block was found; the ID byte is not
                    // inverted the way the value and worst bytes are.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        int smart_id_SMART_ATTRIB_TEMPERATURE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].Temperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].Temperature.dataValue);
                        return smart_id_SMART_ATTRIB_TEMPERATURE.ToString();

                    // Returns "195" when stored, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        int smart_id_SMART_ATTRIB_HARDWARE_ECC_RECOVERED = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.startValue,
                            SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.dataValue);
                        return smart_id_SMART_ATTRIB_HARDWARE_ECC_RECOVERED.ToString();

                    // Returns "196" when matched. This is a health factor capped at 40.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        int smart_id_SMART_ATTRIB_REALLOCATION_EVENT_COUNT =
                            GetVendorSpecificID(
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    dataValue);
                        return smart_id_SMART_ATTRIB_REALLOCATION_EVENT_COUNT.ToString();

                    // Returns "197" when the pending-sector block exists. It also feeds the health
                    // percentage, capped at 40.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        int smart_id_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT =
                            GetVendorSpecificID(
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    dataValue);
                        return smart_id_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT.ToString();

                    // Returns "198" when found. This is a doubled health factor capped at 70.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        int smart_id_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = GetVendorSpecificID
                            (SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                 startValue,
                             SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                 dataValue);
                        return smart_id_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT.ToString();

                    // Returns "199" when matched, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        int smart_id_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.dataValue);
                        return smart_id_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT.ToString();

                    // Returns "200" when present, and "0" when the field kept its null array.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        int smart_id_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.dataValue);
                        return smart_id_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE.ToString();

                    // Returns "201" when the reader matched ID 201. The health formula does not
                    // read this block.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        int smart_id_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT =
                            GetVendorSpecificID(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    dataValue);
                        return smart_id_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT.ToString();

                    // Returns "202" for a matched block, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        int smart_id_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.startValue,
                            SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.dataValue);
                        return smart_id_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS.ToString();

                    // Returns "203" when the block was found, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        int smart_id_SMART_ATTRIB_RUN_OUT_CANCEL = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.startValue,
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.dataValue);
                        return smart_id_SMART_ATTRIB_RUN_OUT_CANCEL.ToString();

                    // Returns "204" when matched, and "0" for an unfilled slot.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        int smart_id_SMART_ATTRIB_SOFT_ECC_CORRECTION = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.dataValue);
                        return smart_id_SMART_ATTRIB_SOFT_ECC_CORRECTION.ToString();

                    // Returns "205" when present, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        int smart_id_SMART_ATTRIB_THERMAL_ASPERITY_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.dataValue);
                        return smart_id_SMART_ATTRIB_THERMAL_ASPERITY_RATE.ToString();

                    // Returns "206" when the reader stored this block, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        int smart_id_SMART_ATTRIB_FLYING_HEIGHT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.startValue,
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.dataValue);
                        return smart_id_SMART_ATTRIB_FLYING_HEIGHT.ToString();

                    // Reads the SpinHighCount field, where ID 207 is stored, so a match returns
                    // "207".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        int smart_id_SMART_ATTRIB_SPIN_HIGH_CURRENT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.dataValue);
                        return smart_id_SMART_ATTRIB_SPIN_HIGH_CURRENT.ToString();

                    // Returns "208" when found, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        int smart_id_SMART_ATTRIB_SPIN_BUZZ = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.dataValue);
                        return smart_id_SMART_ATTRIB_SPIN_BUZZ.ToString();

                    // Returns "209" when matched. ID 210 has no case anywhere.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        int smart_id_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.startValue,
                            SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.dataValue);
                        return smart_id_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE.ToString();

                    // Returns "211" when the block exists, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        int smart_id_SMART_ATTRIB_VIBRATION_DURING_WRITE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.dataValue);
                        return smart_id_SMART_ATTRIB_VIBRATION_DURING_WRITE.ToString();

                    // Returns "212" when stored, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        int smart_id_SMART_ATTRIB_SHOCK_DURING_WRITE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.dataValue);
                        return smart_id_SMART_ATTRIB_SHOCK_DURING_WRITE.ToString();

                    // Returns "220" when matched, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        int smart_id_SMART_ATTRIB_DISK_SHIFT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].DiskShift.startValue,
                            SMARTDataVendorSpecific[diskNumber].DiskShift.dataValue);
                        return smart_id_SMART_ATTRIB_DISK_SHIFT.ToString();

                    // Returns "221" for the count block, independent of the ID 191 case.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        int smart_id_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.dataValue);
                        return smart_id_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT.ToString();

                    // Returns "222" when found, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        int smart_id_SMART_ATTRIB_LOADED_HOURS = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.dataValue);
                        return smart_id_SMART_ATTRIB_LOADED_HOURS.ToString();

                    // Returns "223" when matched, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        int smart_id_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.dataValue);
                        return smart_id_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT.ToString();

                    // Returns "224" when the reader stored it, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        int smart_id_SMART_ATTRIB_LOAD_FRICTION = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.dataValue);
                        return smart_id_SMART_ATTRIB_LOAD_FRICTION.ToString();

                    // Reads LoadUnloadCycleCount and returns "225" when found.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        int smart_id_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.dataValue);
                        return smart_id_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT.ToString();

                    // Returns "226" when present, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        int smart_id_SMART_ATTRIB_LOAD_IN_TIME = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.dataValue);
                        return smart_id_SMART_ATTRIB_LOAD_IN_TIME.ToString();

                    // Returns "227" when matched, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        int smart_id_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.dataValue)
                            ;
                        return smart_id_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT.ToString();

                    // Returns "228" when found, independent of ID 192.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        int smart_id_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.dataValue);
                        return smart_id_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE.ToString();

                    // Returns "230" when present. ID 229 has no case.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        int smart_id_SMART_ATTRIB_GMR_HEAD_AMPLITUDE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.startValue,
                            SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.dataValue);
                        return smart_id_SMART_ATTRIB_GMR_HEAD_AMPLITUDE.ToString();

                    // Returns "231" when matched; unlike ID 194, its value and worst bytes are not
                    // inverted.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        int smart_id_SMART_ATTRIB_DRIVE_TEMPERATURE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.dataValue);
                        return smart_id_SMART_ATTRIB_DRIVE_TEMPERATURE.ToString();

                    // Returns "240" when stored, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        int smart_id_SMART_ATTRIB_HEAD_FLYING_HOURS = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.dataValue);
                        return smart_id_SMART_ATTRIB_HEAD_FLYING_HOURS.ToString();

                    // Returns "241" when the block exists, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        int smart_id_SMART_ATTRIB_TOTAL_LBA_WRITE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.dataValue);
                        return smart_id_SMART_ATTRIB_TOTAL_LBA_WRITE.ToString();

                    // Returns "242" when matched, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        int smart_id_SMART_ATTRIB_TOTAL_LBA_READ = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.dataValue);
                        return smart_id_SMART_ATTRIB_TOTAL_LBA_READ.ToString();

                    // Returns "250" when found, and "0" otherwise.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        int smart_id_SMART_ATTRIB_READ_ERROR_RETRY_RATE = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.dataValue);
                        return smart_id_SMART_ATTRIB_READ_ERROR_RETRY_RATE.ToString();

                    // Returns "254", the highest ID any case handles, when the block exists.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        int smart_id_SMART_ATTRIB_FREE_FALL_PROTECTION = GetVendorSpecificID(
                            SMARTDataVendorSpecific[diskNumber].FreeFallProtection.startValue,
                            SMARTDataVendorSpecific[diskNumber].FreeFallProtection.dataValue);
                        return smart_id_SMART_ATTRIB_FREE_FALL_PROTECTION.ToString();
                }
            }
            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific value: Attribute Description.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificDescription(
            int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            // The labels below do not depend on disk data, yet an index outside 0 through
            // diskCount still returns "unknown", which is also what every index gets before a
            // successful init.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // No case exists for SMART_ATTRIB_INVALID or SMART_ATTRIB_THROUGHPUT_PERFORMANCE,
                // so both get "unknown" even for a valid disk.
                switch (attribute)
                {
                    // Returned whether or not the disk actually reported ID 1. Combine it with the
                    // ID getter, which returns "0" for a missing block.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        return "Raw Read Error Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        return "Spinup Time";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        return "Start/Stop Count";

                    // A label only. The health percentage uses this block with doubling and cap
                    // 70.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        return "Reallocation Sector Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        return "Read Channel Margin";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        return "Seek Error Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        return "Seek Time Performance";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        return "Power On Hours Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        return "Spin Retry Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        return "Recalibration Retries";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        return "Power Cycle Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        return "Soft Read Error Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        return "End To End Error Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        return "Airflow Temperature";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        return "G-Sense Error Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        return "Power Off Retract Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        return "Load Cycle Count";

                    // Labels ID 194, the one attribute whose value and worst getters return 100
                    // minus the byte.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        return "Temperature";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        return "Hardware ECC Recovered";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        return "Reallocation Event Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        return "Current Pending Sector Count";

                    // The text matches the enum member's doc comment word for word.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        return "Uncorectable Sector Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        return "UltraDMA CRC Error Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        return "Multi Zone Error Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        return "Soft Read Error Rate Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        return "Data Address Mark Errors";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        return "Run Out Cancel";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        return "Soft ECC Correction";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        return "Thermal Asperity Rate";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        return "Flying Height";

                    // The label differs from the member name SMART_ATTRIB_SPIN_HIGH_CURRENT and
                    // matches the field name SpinHighCount.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        return "Spin High Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        return "Spin Buzz";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        return "Offline Seek Performance";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        return "Vibration During Write";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        return "Shock During Write";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        return "Disk Shift";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        return "G-Sense Error Rate Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        return "Loaded Hours";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        return "Load/Unload Retry Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        return "Load Friction";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        return "Load/Unload Cycle Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        return "Load In Time";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        return "Torque Amplification Count";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        return "Power Off Retract Cycle";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        return "GMR Head Amplitude";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        return "Drive Temperature";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        return "Head Flying Hours";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        return "Total LBA Write";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        return "Total LBA Read";

                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        return "Read Error Retry Rate";

                    // The last labelled ID; any other enum value falls through to "unknown".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        return "Free Fall Protection";
                }
            }
            //return not supported error code
            return "unknown";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific value: Attribute Status.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificStatus(int diskNumber,
                                                       SMARTAttributeVendorSpecific attribute)
        {
            // The same index check as the other getters. The fallback after the switch is "0",
            // which a real threshold byte of 0 also produces.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Each case reads the byte three past the stored offset. Block positions vary per
                // disk, so the offsets below are examples. THROUGHPUT_PERFORMANCE and INVALID fall
                // through to "0".
                switch (attribute)
                {
                    // If ID 1 is in block 0 (offset 0), its threshold is data[3].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        int smart_status_SMART_ATTRIB_RAW_READ_ERROR_RATE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.dataValue);
                        return smart_status_SMART_ATTRIB_RAW_READ_ERROR_RATE.ToString();

                    // With ID 3 in block 1 (offset 12), this reads data[15].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        int smart_status_SMART_ATTRIB_SPIN_UP_TIME = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.dataValue);
                        return smart_status_SMART_ATTRIB_SPIN_UP_TIME.ToString();

                    // Block 2 (offset 24) would give data[27].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        int smart_status_SMART_ATTRIB_START_STOP_COUNT = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.dataValue);
                        return smart_status_SMART_ATTRIB_START_STOP_COUNT.ToString();

                    // Block 3 (offset 36) would give data[39]. The health formula does not use
                    // this threshold byte.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        int smart_status_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT.ToString();

                    // Block 4 (offset 48) would give data[51].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        int smart_status_SMART_ATTRIB_READ_CHANNEL_MARGIN =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.startValue,
                                SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.dataValue);
                        return smart_status_SMART_ATTRIB_READ_CHANNEL_MARGIN.ToString();

                    // Block 5 (offset 60) would give data[63].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        int smart_status_SMART_ATTRIB_SEEK_ERROR_RATE = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.dataValue);
                        return smart_status_SMART_ATTRIB_SEEK_ERROR_RATE.ToString();

                    // Block 6 (offset 72) would give data[75].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        int smart_status_SMART_ATTRIB_SEEK_TIME_PERFORMANCE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.startValue,
                                SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.dataValue);
                        return smart_status_SMART_ATTRIB_SEEK_TIME_PERFORMANCE.ToString();

                    // Block 7 (offset 84) would give data[87].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        int smart_status_SMART_ATTRIB_POWER_ON_HOURS_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.startValue,
                                SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.dataValue);
                        return smart_status_SMART_ATTRIB_POWER_ON_HOURS_COUNT.ToString();

                    // Block 8 (offset 96) would give data[99].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        int smart_status_SMART_ATTRIB_SPIN_RETRY_COUNT = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue);
                        return smart_status_SMART_ATTRIB_SPIN_RETRY_COUNT.ToString();

                    // Block 9 (offset 108) would give data[111].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        int smart_status_SMART_ATTRIB_RECALIBRATION_RETRIES =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_RECALIBRATION_RETRIES.ToString();

                    // Block 10 (offset 120) would give data[123].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        int smart_status_SMART_ATTRIB_POWER_CYCLE_COUNT = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.dataValue);
                        return smart_status_SMART_ATTRIB_POWER_CYCLE_COUNT.ToString();

                    // Block 11 (offset 132) would give data[135].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        int smart_status_SMART_ATTRIB_SOFT_READ_ERROR_RATE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_SOFT_READ_ERROR_RATE.ToString();

                    // Block 12 (offset 144) would give data[147].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        int smart_status_SMART_ATTRIB_END_TO_END_ERROR_RATE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_END_TO_END_ERROR_RATE.ToString();

                    // Block 13 (offset 156) would give data[159].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        int smart_status_SMART_ATTRIB_AIRFLOW_TEMPERATURE = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.dataValue);
                        return smart_status_SMART_ATTRIB_AIRFLOW_TEMPERATURE.ToString();

                    // Block 14 (offset 168) would give data[171].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        int smart_status_SMART_ATTRIB_G_SENSE_ERROR_RATE = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.dataValue);
                        return smart_status_SMART_ATTRIB_G_SENSE_ERROR_RATE.ToString();

                    // Block 15 (offset 180) would give data[183].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        int smart_status_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.startValue,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.dataValue);
                        return smart_status_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT.ToString();

                    // Block 16 (offset 192) would give data[195].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        int smart_status_SMART_ATTRIB_LOAD_CYCLE_COUNT = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.dataValue);
                        return smart_status_SMART_ATTRIB_LOAD_CYCLE_COUNT.ToString();

                    // Unlike the value and worst getters, the threshold of ID 194 is returned as
                    // read. Block 17 (offset 204) would give data[207].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        int smart_status_SMART_ATTRIB_TEMPERATURE = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].Temperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].Temperature.dataValue);
                        return smart_status_SMART_ATTRIB_TEMPERATURE.ToString();

                    // Block 18 (offset 216) would give data[219].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        int smart_status_SMART_ATTRIB_HARDWARE_ECC_RECOVERED =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_HARDWARE_ECC_RECOVERED.ToString();

                    // Block 19 (offset 228) would give data[231].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        int smart_status_SMART_ATTRIB_REALLOCATION_EVENT_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_REALLOCATION_EVENT_COUNT.ToString();

                    // Block 20 (offset 240) would give data[243].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        int smart_status_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT.ToString();

                    // Block 21 (offset 252) would give data[255].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        int smart_status_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT.ToString();

                    // Block 22 (offset 264) would give data[267].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        int smart_status_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT.ToString();

                    // Block 23 (offset 276) would give data[279].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        int smart_status_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.dataValue);
                        return smart_status_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE.ToString();

                    // Block 24 (offset 288) would give data[291].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        int smart_status_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT.ToString();

                    // Block 25 (offset 300) would give data[303].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        int smart_status_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.dataValue
                                )
                            ;
                        return smart_status_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS.ToString();

                    // Block 26 (offset 312) would give data[315].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        int smart_status_SMART_ATTRIB_RUN_OUT_CANCEL = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.startValue,
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.dataValue);
                        return smart_status_SMART_ATTRIB_RUN_OUT_CANCEL.ToString();

                    // Block 27 (offset 324) would give data[327].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        int smart_status_SMART_ATTRIB_SOFT_ECC_CORRECTION = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.dataValue);
                        return smart_status_SMART_ATTRIB_SOFT_ECC_CORRECTION.ToString();

                    // Block 28 (offset 336) would give data[339].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        int smart_status_SMART_ATTRIB_THERMAL_ASPERITY_RATE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.dataValue);
                        return smart_status_SMART_ATTRIB_THERMAL_ASPERITY_RATE.ToString();

                    // In the last block, 29 (offset 348), this reads data[351]. If the array ends
                    // at index 350, the read fails and the result is "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        int smart_status_SMART_ATTRIB_FLYING_HEIGHT = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.startValue,
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.dataValue);
                        return smart_status_SMART_ATTRIB_FLYING_HEIGHT.ToString();

                    // Reads the SpinHighCount field. Block 0 (offset 0) would give data[3].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        int smart_status_SMART_ATTRIB_SPIN_HIGH_CURRENT = GetVendorSpecificThreshold
                            (SMARTDataVendorSpecific[diskNumber].SpinHighCount.startValue,
                             SMARTDataVendorSpecific[diskNumber].SpinHighCount.dataValue);
                        return smart_status_SMART_ATTRIB_SPIN_HIGH_CURRENT.ToString();

                    // Block 1 (offset 12) would give data[15].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        int smart_status_SMART_ATTRIB_SPIN_BUZZ = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.dataValue);
                        return smart_status_SMART_ATTRIB_SPIN_BUZZ.ToString();

                    // Block 2 (offset 24) would give data[27].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        int smart_status_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE.ToString();

                    // Block 3 (offset 36) would give data[39].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        int smart_status_SMART_ATTRIB_VIBRATION_DURING_WRITE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_VIBRATION_DURING_WRITE.ToString();

                    // Block 4 (offset 48) would give data[51].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        int smart_status_SMART_ATTRIB_SHOCK_DURING_WRITE = GetVendorSpecificThreshold
                            (SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.startValue,
                             SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.dataValue);
                        return smart_status_SMART_ATTRIB_SHOCK_DURING_WRITE.ToString();

                    // Block 5 (offset 60) would give data[63].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        int smart_status_SMART_ATTRIB_DISK_SHIFT = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].DiskShift.startValue,
                            SMARTDataVendorSpecific[diskNumber].DiskShift.dataValue);
                        return smart_status_SMART_ATTRIB_DISK_SHIFT.ToString();

                    // Block 6 (offset 72) would give data[75].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        int smart_status_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT.ToString();

                    // Block 7 (offset 84) would give data[87].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        int smart_status_SMART_ATTRIB_LOADED_HOURS = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.dataValue);
                        return smart_status_SMART_ATTRIB_LOADED_HOURS.ToString();

                    // Block 8 (offset 96) would give data[99].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        int smart_status_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT.ToString();

                    // Block 9 (offset 108) would give data[111].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        int smart_status_SMART_ATTRIB_LOAD_FRICTION = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.dataValue);
                        return smart_status_SMART_ATTRIB_LOAD_FRICTION.ToString();

                    // Reads LoadUnloadCycleCount. Block 10 (offset 120) would give data[123].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        int smart_status_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT.ToString();

                    // Block 11 (offset 132) would give data[135].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        int smart_status_SMART_ATTRIB_LOAD_IN_TIME = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.dataValue);
                        return smart_status_SMART_ATTRIB_LOAD_IN_TIME.ToString();

                    // Block 12 (offset 144) would give data[147].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        int smart_status_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    dataValue);
                        return smart_status_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT.ToString();

                    // Block 13 (offset 156) would give data[159].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        int smart_status_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.dataValue)
                            ;
                        return smart_status_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE.ToString();

                    // Block 14 (offset 168) would give data[171].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        int smart_status_SMART_ATTRIB_GMR_HEAD_AMPLITUDE = GetVendorSpecificThreshold
                            (SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.startValue,
                             SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.dataValue);
                        return smart_status_SMART_ATTRIB_GMR_HEAD_AMPLITUDE.ToString();

                    // Block 15 (offset 180) would give data[183].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        int smart_status_SMART_ATTRIB_DRIVE_TEMPERATURE = GetVendorSpecificThreshold
                            (SMARTDataVendorSpecific[diskNumber].DriveTemperature.startValue,
                             SMARTDataVendorSpecific[diskNumber].DriveTemperature.dataValue);
                        return smart_status_SMART_ATTRIB_DRIVE_TEMPERATURE.ToString();

                    // Block 16 (offset 192) would give data[195].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        int smart_status_SMART_ATTRIB_HEAD_FLYING_HOURS = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.dataValue);
                        return smart_status_SMART_ATTRIB_HEAD_FLYING_HOURS.ToString();

                    // Block 17 (offset 204) would give data[207].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        int smart_status_SMART_ATTRIB_TOTAL_LBA_WRITE = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.dataValue);
                        return smart_status_SMART_ATTRIB_TOTAL_LBA_WRITE.ToString();

                    // Block 18 (offset 216) would give data[219].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        int smart_status_SMART_ATTRIB_TOTAL_LBA_READ = GetVendorSpecificThreshold(
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.dataValue);
                        return smart_status_SMART_ATTRIB_TOTAL_LBA_READ.ToString();

                    // Block 19 (offset 228) would give data[231].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        int smart_status_SMART_ATTRIB_READ_ERROR_RETRY_RATE =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.dataValue);
                        return smart_status_SMART_ATTRIB_READ_ERROR_RETRY_RATE.ToString();

                    // Block 20 (offset 240) would give data[243].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        int smart_status_SMART_ATTRIB_FREE_FALL_PROTECTION =
                            GetVendorSpecificThreshold(
                                SMARTDataVendorSpecific[diskNumber].FreeFallProtection.startValue,
                                SMARTDataVendorSpecific[diskNumber].FreeFallProtection.dataValue);
                        return smart_status_SMART_ATTRIB_FREE_FALL_PROTECTION.ToString();
                }
            }
            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific value: Attribute Unknown.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificUnknown(int diskNumber,
                                                        SMARTAttributeVendorSpecific attribute)
        {
            // Same index check. The fallback is "0", the same text an unknown byte of 0 yields.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Each case reads the byte four past the stored offset. The block positions below
                // are examples only. INVALID and THROUGHPUT_PERFORMANCE have no case and return
                // "0".
                switch (attribute)
                {
                    // If ID 1 is in block 7 (offset 84), this reads data[88].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        int smart_unknown_SMART_ATTRIB_RAW_READ_ERROR_RATE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_RAW_READ_ERROR_RATE.ToString();

                    // Block 8 (offset 96) would give data[100].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        int smart_unknown_SMART_ATTRIB_SPIN_UP_TIME = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.dataValue);
                        return smart_unknown_SMART_ATTRIB_SPIN_UP_TIME.ToString();

                    // Block 9 (offset 108) would give data[112].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        int smart_unknown_SMART_ATTRIB_START_STOP_COUNT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.dataValue);
                        return smart_unknown_SMART_ATTRIB_START_STOP_COUNT.ToString();

                    // Block 10 (offset 120) would give data[124].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        int smart_unknown_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT.ToString();

                    // Block 11 (offset 132) would give data[136].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        int smart_unknown_SMART_ATTRIB_READ_CHANNEL_MARGIN =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.startValue,
                                SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.dataValue);
                        return smart_unknown_SMART_ATTRIB_READ_CHANNEL_MARGIN.ToString();

                    // Block 12 (offset 144) would give data[148].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        int smart_unknown_SMART_ATTRIB_SEEK_ERROR_RATE = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_SEEK_ERROR_RATE.ToString();

                    // Block 13 (offset 156) would give data[160].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        int smart_unknown_SMART_ATTRIB_SEEK_TIME_PERFORMANCE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.startValue,
                                SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.dataValue);
                        return smart_unknown_SMART_ATTRIB_SEEK_TIME_PERFORMANCE.ToString();

                    // Block 14 (offset 168) would give data[172].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        int smart_unknown_SMART_ATTRIB_POWER_ON_HOURS_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.startValue,
                                SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.dataValue);
                        return smart_unknown_SMART_ATTRIB_POWER_ON_HOURS_COUNT.ToString();

                    // Block 15 (offset 180) would give data[184].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        int smart_unknown_SMART_ATTRIB_SPIN_RETRY_COUNT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue);
                        return smart_unknown_SMART_ATTRIB_SPIN_RETRY_COUNT.ToString();

                    // Block 16 (offset 192) would give data[196].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        int smart_unknown_SMART_ATTRIB_RECALIBRATION_RETRIES =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_RECALIBRATION_RETRIES.ToString();

                    // Block 17 (offset 204) would give data[208].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        int smart_unknown_SMART_ATTRIB_POWER_CYCLE_COUNT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.dataValue);
                        return smart_unknown_SMART_ATTRIB_POWER_CYCLE_COUNT.ToString();

                    // Block 18 (offset 216) would give data[220].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        int smart_unknown_SMART_ATTRIB_SOFT_READ_ERROR_RATE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_SOFT_READ_ERROR_RATE.ToString();

                    // Block 19 (offset 228) would give data[232].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        int smart_unknown_SMART_ATTRIB_END_TO_END_ERROR_RATE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_END_TO_END_ERROR_RATE.ToString();

                    // Block 20 (offset 240) would give data[244].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        int smart_unknown_SMART_ATTRIB_AIRFLOW_TEMPERATURE = GetVendorSpecificUnknown
                            (SMARTDataVendorSpecific[diskNumber].AirflowTemperature.startValue,
                             SMARTDataVendorSpecific[diskNumber].AirflowTemperature.dataValue);
                        return smart_unknown_SMART_ATTRIB_AIRFLOW_TEMPERATURE.ToString();

                    // Block 21 (offset 252) would give data[256].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        int smart_unknown_SMART_ATTRIB_G_SENSE_ERROR_RATE = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_G_SENSE_ERROR_RATE.ToString();

                    // Block 22 (offset 264) would give data[268].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        int smart_unknown_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT.ToString();

                    // Block 23 (offset 276) would give data[280].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        int smart_unknown_SMART_ATTRIB_LOAD_CYCLE_COUNT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.dataValue);
                        return smart_unknown_SMART_ATTRIB_LOAD_CYCLE_COUNT.ToString();

                    // No inversion here, unlike the value and worst getters for ID 194. Block 24
                    // (offset 288) would give data[292].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        int smart_unknown_SMART_ATTRIB_TEMPERATURE = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].Temperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].Temperature.dataValue);
                        return smart_unknown_SMART_ATTRIB_TEMPERATURE.ToString();

                    // Block 25 (offset 300) would give data[304].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        int smart_unknown_SMART_ATTRIB_HARDWARE_ECC_RECOVERED =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_HARDWARE_ECC_RECOVERED.ToString();

                    // Block 26 (offset 312) would give data[316].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        int smart_unknown_SMART_ATTRIB_REALLOCATION_EVENT_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_REALLOCATION_EVENT_COUNT.ToString();

                    // Block 27 (offset 324) would give data[328].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        int smart_unknown_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT.ToString()
                            ;

                    // Block 28 (offset 336) would give data[340].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        int smart_unknown_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT.ToString();

                    // In block 29 (offset 348) this reads data[352], past a 351-byte array, which
                    // gives "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        int smart_unknown_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT.ToString();

                    // Block 0 (offset 0) would give data[4].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        int smart_unknown_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE.ToString();

                    // Block 1 (offset 12) would give data[16].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        int smart_unknown_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT.ToString();

                    // Block 2 (offset 24) would give data[28].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        int smart_unknown_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.dataValue
                                )
                            ;
                        return smart_unknown_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS.ToString();

                    // Block 3 (offset 36) would give data[40].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        int smart_unknown_SMART_ATTRIB_RUN_OUT_CANCEL = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.startValue,
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.dataValue);
                        return smart_unknown_SMART_ATTRIB_RUN_OUT_CANCEL.ToString();

                    // Block 4 (offset 48) would give data[52].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        int smart_unknown_SMART_ATTRIB_SOFT_ECC_CORRECTION =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.dataValue);
                        return smart_unknown_SMART_ATTRIB_SOFT_ECC_CORRECTION.ToString();

                    // Block 5 (offset 60) would give data[64].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        int smart_unknown_SMART_ATTRIB_THERMAL_ASPERITY_RATE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_THERMAL_ASPERITY_RATE.ToString();

                    // Block 6 (offset 72) would give data[76].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        int smart_unknown_SMART_ATTRIB_FLYING_HEIGHT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.startValue,
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.dataValue);
                        return smart_unknown_SMART_ATTRIB_FLYING_HEIGHT.ToString();

                    // Reads SpinHighCount. Block 7 (offset 84) would give data[88].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        int smart_unknown_SMART_ATTRIB_SPIN_HIGH_CURRENT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.dataValue);
                        return smart_unknown_SMART_ATTRIB_SPIN_HIGH_CURRENT.ToString();

                    // Block 8 (offset 96) would give data[100].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        int smart_unknown_SMART_ATTRIB_SPIN_BUZZ = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.dataValue);
                        return smart_unknown_SMART_ATTRIB_SPIN_BUZZ.ToString();

                    // Block 9 (offset 108) would give data[112].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        int smart_unknown_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE.ToString();

                    // Block 10 (offset 120) would give data[124].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        int smart_unknown_SMART_ATTRIB_VIBRATION_DURING_WRITE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_VIBRATION_DURING_WRITE.ToString();

                    // Block 11 (offset 132) would give data[136].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        int smart_unknown_SMART_ATTRIB_SHOCK_DURING_WRITE = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.dataValue);
                        return smart_unknown_SMART_ATTRIB_SHOCK_DURING_WRITE.ToString();

                    // Block 12 (offset 144) would give data[148].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        int smart_unknown_SMART_ATTRIB_DISK_SHIFT = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].DiskShift.startValue,
                            SMARTDataVendorSpecific[diskNumber].DiskShift.dataValue);
                        return smart_unknown_SMART_ATTRIB_DISK_SHIFT.ToString();

                    // Block 13 (offset 156) would give data[160].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        int smart_unknown_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT.ToString();

                    // Block 14 (offset 168) would give data[172].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        int smart_unknown_SMART_ATTRIB_LOADED_HOURS = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.dataValue);
                        return smart_unknown_SMART_ATTRIB_LOADED_HOURS.ToString();

                    // Block 15 (offset 180) would give data[184].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        int smart_unknown_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT.ToString();

                    // Block 16 (offset 192) would give data[196].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        int smart_unknown_SMART_ATTRIB_LOAD_FRICTION = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.dataValue);
                        return smart_unknown_SMART_ATTRIB_LOAD_FRICTION.ToString();

                    // Reads LoadUnloadCycleCount. Block 17 (offset 204) would give data[208].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        int smart_unknown_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT.ToString();

                    // Block 18 (offset 216) would give data[220].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        int smart_unknown_SMART_ATTRIB_LOAD_IN_TIME = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.dataValue);
                        return smart_unknown_SMART_ATTRIB_LOAD_IN_TIME.ToString();

                    // Block 19 (offset 228) would give data[232].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        int smart_unknown_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    dataValue);
                        return smart_unknown_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT.ToString();

                    // Block 20 (offset 240) would give data[244].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        int smart_unknown_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.dataValue)
                            ;
                        return smart_unknown_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE.ToString();

                    // Block 21 (offset 252) would give data[256].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        int smart_unknown_SMART_ATTRIB_GMR_HEAD_AMPLITUDE = GetVendorSpecificUnknown
                            (SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.startValue,
                             SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.dataValue);
                        return smart_unknown_SMART_ATTRIB_GMR_HEAD_AMPLITUDE.ToString();

                    // Block 22 (offset 264) would give data[268].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        int smart_unknown_SMART_ATTRIB_DRIVE_TEMPERATURE = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.dataValue);
                        return smart_unknown_SMART_ATTRIB_DRIVE_TEMPERATURE.ToString();

                    // Block 23 (offset 276) would give data[280].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        int smart_unknown_SMART_ATTRIB_HEAD_FLYING_HOURS = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.dataValue);
                        return smart_unknown_SMART_ATTRIB_HEAD_FLYING_HOURS.ToString();

                    // Block 24 (offset 288) would give data[292].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        int smart_unknown_SMART_ATTRIB_TOTAL_LBA_WRITE = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.dataValue);
                        return smart_unknown_SMART_ATTRIB_TOTAL_LBA_WRITE.ToString();

                    // Block 25 (offset 300) would give data[304].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        int smart_unknown_SMART_ATTRIB_TOTAL_LBA_READ = GetVendorSpecificUnknown(
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.dataValue);
                        return smart_unknown_SMART_ATTRIB_TOTAL_LBA_READ.ToString();

                    // Block 26 (offset 312) would give data[316].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        int smart_unknown_SMART_ATTRIB_READ_ERROR_RETRY_RATE =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.dataValue);
                        return smart_unknown_SMART_ATTRIB_READ_ERROR_RETRY_RATE.ToString();

                    // Block 27 (offset 324) would give data[328].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        int smart_unknown_SMART_ATTRIB_FREE_FALL_PROTECTION =
                            GetVendorSpecificUnknown(
                                SMARTDataVendorSpecific[diskNumber].FreeFallProtection.startValue,
                                SMARTDataVendorSpecific[diskNumber].FreeFallProtection.dataValue);
                        return smart_unknown_SMART_ATTRIB_FREE_FALL_PROTECTION.ToString();
                }
            }
            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific value.
        ///     Values range [1 - 254] 1 = worst, 200 = default, 254 = best
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificValue(int diskNumber,
                                                      SMARTAttributeVendorSpecific attribute)
        {
            // Same index check. The fallback "0" differs from a missing temperature block on a
            // valid disk, which returns "100".
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Each case reads the byte five past the stored offset, the same byte the health
                // percentage uses. INVALID and THROUGHPUT_PERFORMANCE fall through to "0". Only
                // the temperature case changes the byte before returning it.
                switch (attribute)
                {
                    // If ID 1 is in block 13 (offset 156), this reads data[161].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        int smart_value_SMART_ATTRIB_RAW_READ_ERROR_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.dataValue);
                        return smart_value_SMART_ATTRIB_RAW_READ_ERROR_RATE.ToString();

                    // Block 14 (offset 168) would give data[173].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        int smart_value_SMART_ATTRIB_SPIN_UP_TIME = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.dataValue);
                        return smart_value_SMART_ATTRIB_SPIN_UP_TIME.ToString();

                    // Block 15 (offset 180) would give data[185].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        int smart_value_SMART_ATTRIB_START_STOP_COUNT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.dataValue);
                        return smart_value_SMART_ATTRIB_START_STOP_COUNT.ToString();

                    // The same byte the health percentage doubles and caps at 70; for example,
                    // "10" here costs 20 percent of that factor.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        int smart_value_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT.ToString();

                    // Block 17 (offset 204) would give data[209].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        int smart_value_SMART_ATTRIB_READ_CHANNEL_MARGIN =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.startValue,
                                SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.dataValue);
                        return smart_value_SMART_ATTRIB_READ_CHANNEL_MARGIN.ToString();

                    // Block 18 (offset 216) would give data[221].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        int smart_value_SMART_ATTRIB_SEEK_ERROR_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.dataValue);
                        return smart_value_SMART_ATTRIB_SEEK_ERROR_RATE.ToString();

                    // Block 19 (offset 228) would give data[233].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        int smart_value_SMART_ATTRIB_SEEK_TIME_PERFORMANCE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.dataValue);
                        return smart_value_SMART_ATTRIB_SEEK_TIME_PERFORMANCE.ToString();

                    // Block 20 (offset 240) would give data[245].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        int smart_value_SMART_ATTRIB_POWER_ON_HOURS_COUNT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.dataValue);
                        return smart_value_SMART_ATTRIB_POWER_ON_HOURS_COUNT.ToString();

                    // The health percentage doubles this byte with cap 50, so "25" or more here
                    // puts that factor at 0.50.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        int smart_value_SMART_ATTRIB_SPIN_RETRY_COUNT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue);
                        return smart_value_SMART_ATTRIB_SPIN_RETRY_COUNT.ToString();

                    // Block 22 (offset 264) would give data[269].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        int smart_value_SMART_ATTRIB_RECALIBRATION_RETRIES = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.startValue,
                            SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.dataValue);
                        return smart_value_SMART_ATTRIB_RECALIBRATION_RETRIES.ToString();

                    // Block 23 (offset 276) would give data[281].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        int smart_value_SMART_ATTRIB_POWER_CYCLE_COUNT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.dataValue);
                        return smart_value_SMART_ATTRIB_POWER_CYCLE_COUNT.ToString();

                    // The seventh health factor uses this byte with cap 20, so "20" or more gives
                    // that factor 0.80.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        int smart_value_SMART_ATTRIB_SOFT_READ_ERROR_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue);
                        return smart_value_SMART_ATTRIB_SOFT_READ_ERROR_RATE.ToString();

                    // The health percentage uses this byte undoubled with cap 50; for example,
                    // "30" gives factor 0.70.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        int smart_value_SMART_ATTRIB_END_TO_END_ERROR_RATE = GetVendorSpecificValue
                            (SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                             SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue);
                        return smart_value_SMART_ATTRIB_END_TO_END_ERROR_RATE.ToString();

                    // Returned as read, not inverted like ID 194. Block 26 (offset 312) would give
                    // data[317].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        int smart_value_SMART_ATTRIB_AIRFLOW_TEMPERATURE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.dataValue);
                        return smart_value_SMART_ATTRIB_AIRFLOW_TEMPERATURE.ToString();

                    // Block 27 (offset 324) would give data[329].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        int smart_value_SMART_ATTRIB_G_SENSE_ERROR_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.dataValue);
                        return smart_value_SMART_ATTRIB_G_SENSE_ERROR_RATE.ToString();

                    // Block 28 (offset 336) would give data[341].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        int smart_value_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.dataValue);
                        return smart_value_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT.ToString();

                    // Block 29 (offset 348) reads data[353]; a 351-byte array makes this "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        int smart_value_SMART_ATTRIB_LOAD_CYCLE_COUNT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.dataValue);
                        return smart_value_SMART_ATTRIB_LOAD_CYCLE_COUNT.ToString();

                    // The only inverted case: 100 minus the byte, so 64 gives "36", a byte of 117
                    // gives "-17", and a missing block (byte 0) gives "100".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        int smart_value_SMART_ATTRIB_TEMPERATURE = 100 - GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].Temperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].Temperature.dataValue);
                        return smart_value_SMART_ATTRIB_TEMPERATURE.ToString();

                    // Block 1 (offset 12) would give data[17].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        int smart_value_SMART_ATTRIB_HARDWARE_ECC_RECOVERED =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_HARDWARE_ECC_RECOVERED.ToString();

                    // The health percentage uses this byte with cap 40; for example, "10" gives
                    // factor 0.90.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        int smart_value_SMART_ATTRIB_REALLOCATION_EVENT_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_REALLOCATION_EVENT_COUNT.ToString();

                    // Health factor with cap 40: "40" or more puts it at its floor of 0.60.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        int smart_value_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT.ToString();

                    // Doubled in the health percentage with cap 70: "35" or more gives 0.30.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        int smart_value_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT.ToString();

                    // Block 6 (offset 72) would give data[77].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        int smart_value_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT.ToString();

                    // Block 7 (offset 84) would give data[89].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        int smart_value_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.dataValue);
                        return smart_value_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE.ToString();

                    // Not used by the health formula, which reads ID 13 instead. Block 8 (offset
                    // 96) would give data[101].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        int smart_value_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT.ToString();

                    // Block 9 (offset 108) would give data[113].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        int smart_value_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS = GetVendorSpecificValue
                            (SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.startValue,
                             SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.dataValue);
                        return smart_value_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS.ToString();

                    // Block 10 (offset 120) would give data[125].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        int smart_value_SMART_ATTRIB_RUN_OUT_CANCEL = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.startValue,
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.dataValue);
                        return smart_value_SMART_ATTRIB_RUN_OUT_CANCEL.ToString();

                    // Block 11 (offset 132) would give data[137].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        int smart_value_SMART_ATTRIB_SOFT_ECC_CORRECTION = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.dataValue);
                        return smart_value_SMART_ATTRIB_SOFT_ECC_CORRECTION.ToString();

                    // Block 12 (offset 144) would give data[149].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        int smart_value_SMART_ATTRIB_THERMAL_ASPERITY_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.dataValue);
                        return smart_value_SMART_ATTRIB_THERMAL_ASPERITY_RATE.ToString();

                    // Block 13 (offset 156) would give data[161].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        int smart_value_SMART_ATTRIB_FLYING_HEIGHT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.startValue,
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.dataValue);
                        return smart_value_SMART_ATTRIB_FLYING_HEIGHT.ToString();

                    // Reads SpinHighCount. Block 14 (offset 168) would give data[173].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        int smart_value_SMART_ATTRIB_SPIN_HIGH_CURRENT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.dataValue);
                        return smart_value_SMART_ATTRIB_SPIN_HIGH_CURRENT.ToString();

                    // Block 15 (offset 180) would give data[185].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        int smart_value_SMART_ATTRIB_SPIN_BUZZ = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.dataValue);
                        return smart_value_SMART_ATTRIB_SPIN_BUZZ.ToString();

                    // Block 16 (offset 192) would give data[197].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        int smart_value_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE.ToString();

                    // Block 17 (offset 204) would give data[209].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        int smart_value_SMART_ATTRIB_VIBRATION_DURING_WRITE =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_VIBRATION_DURING_WRITE.ToString();

                    // Block 18 (offset 216) would give data[221].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        int smart_value_SMART_ATTRIB_SHOCK_DURING_WRITE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.dataValue);
                        return smart_value_SMART_ATTRIB_SHOCK_DURING_WRITE.ToString();

                    // Block 19 (offset 228) would give data[233].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        int smart_value_SMART_ATTRIB_DISK_SHIFT = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].DiskShift.startValue,
                            SMARTDataVendorSpecific[diskNumber].DiskShift.dataValue);
                        return smart_value_SMART_ATTRIB_DISK_SHIFT.ToString();

                    // Block 20 (offset 240) would give data[245].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        int smart_value_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT.ToString();

                    // Block 21 (offset 252) would give data[257].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        int smart_value_SMART_ATTRIB_LOADED_HOURS = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.dataValue);
                        return smart_value_SMART_ATTRIB_LOADED_HOURS.ToString();

                    // Block 22 (offset 264) would give data[269].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        int smart_value_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT.ToString();

                    // Block 23 (offset 276) would give data[281].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        int smart_value_SMART_ATTRIB_LOAD_FRICTION = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.dataValue);
                        return smart_value_SMART_ATTRIB_LOAD_FRICTION.ToString();

                    // Reads LoadUnloadCycleCount. Block 24 (offset 288) would give data[293].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        int smart_value_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT.ToString();

                    // Block 25 (offset 300) would give data[305].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        int smart_value_SMART_ATTRIB_LOAD_IN_TIME = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.dataValue);
                        return smart_value_SMART_ATTRIB_LOAD_IN_TIME.ToString();

                    // Block 26 (offset 312) would give data[317].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        int smart_value_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    dataValue);
                        return smart_value_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT.ToString();

                    // Block 27 (offset 324) would give data[329].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        int smart_value_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE =
                            GetVendorSpecificValue(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.dataValue)
                            ;
                        return smart_value_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE.ToString();

                    // Block 28 (offset 336) would give data[341].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        int smart_value_SMART_ATTRIB_GMR_HEAD_AMPLITUDE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.startValue,
                            SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.dataValue);
                        return smart_value_SMART_ATTRIB_GMR_HEAD_AMPLITUDE.ToString();

                    // Returned as read, although ID 194 is inverted. Block 29 (offset 348) would
                    // reach data[353].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        int smart_value_SMART_ATTRIB_DRIVE_TEMPERATURE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.dataValue);
                        return smart_value_SMART_ATTRIB_DRIVE_TEMPERATURE.ToString();

                    // Block 0 (offset 0) would give data[5].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        int smart_value_SMART_ATTRIB_HEAD_FLYING_HOURS = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.dataValue);
                        return smart_value_SMART_ATTRIB_HEAD_FLYING_HOURS.ToString();

                    // Block 1 (offset 12) would give data[17].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        int smart_value_SMART_ATTRIB_TOTAL_LBA_WRITE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.dataValue);
                        return smart_value_SMART_ATTRIB_TOTAL_LBA_WRITE.ToString();

                    // Block 2 (offset 24) would give data[29].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        int smart_value_SMART_ATTRIB_TOTAL_LBA_READ = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.dataValue);
                        return smart_value_SMART_ATTRIB_TOTAL_LBA_READ.ToString();

                    // Block 3 (offset 36) would give data[41].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        int smart_value_SMART_ATTRIB_READ_ERROR_RETRY_RATE = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.dataValue);
                        return smart_value_SMART_ATTRIB_READ_ERROR_RETRY_RATE.ToString();

                    // The highest ID handled; block 4 (offset 48) would give data[53].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        int smart_value_SMART_ATTRIB_FREE_FALL_PROTECTION = GetVendorSpecificValue(
                            SMARTDataVendorSpecific[diskNumber].FreeFallProtection.startValue,
                            SMARTDataVendorSpecific[diskNumber].FreeFallProtection.dataValue);
                        return smart_value_SMART_ATTRIB_FREE_FALL_PROTECTION.ToString();
                }
            }
            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific value.
        ///     Values range [1 - 254] 1 = worst, 200 = default, 254 = best
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificWorst(int diskNumber,
                                                      SMARTAttributeVendorSpecific attribute)
        {
            // Same index check. The fallback "0" differs from a missing temperature block on a
            // valid disk, which becomes "100" here.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Each case reads the byte six past the stored offset. Temperature is the only
                // case that changes the byte. INVALID and THROUGHPUT_PERFORMANCE return "0".
                switch (attribute)
                {
                    // If ID 1 is in block 19 (offset 228), this reads data[234].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        int smart_worst_SMART_ATTRIB_RAW_READ_ERROR_RATE =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.dataValue);
                        return smart_worst_SMART_ATTRIB_RAW_READ_ERROR_RATE.ToString();

                    // Block 20 (offset 240) would give data[246].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        int smart_worst_SMART_ATTRIB_SPIN_UP_TIME = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.dataValue);
                        return smart_worst_SMART_ATTRIB_SPIN_UP_TIME.ToString();

                    // Block 21 (offset 252) would give data[258].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        int smart_worst_SMART_ATTRIB_START_STOP_COUNT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.dataValue);
                        return smart_worst_SMART_ATTRIB_START_STOP_COUNT.ToString();

                    // The health percentage uses the current value, not this worst byte.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        int smart_worst_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT.ToString();

                    // Block 23 (offset 276) would give data[282].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        int smart_worst_SMART_ATTRIB_READ_CHANNEL_MARGIN = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.startValue,
                            SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.dataValue);
                        return smart_worst_SMART_ATTRIB_READ_CHANNEL_MARGIN.ToString();

                    // Block 24 (offset 288) would give data[294].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        int smart_worst_SMART_ATTRIB_SEEK_ERROR_RATE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.dataValue);
                        return smart_worst_SMART_ATTRIB_SEEK_ERROR_RATE.ToString();

                    // Block 25 (offset 300) would give data[306].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        int smart_worst_SMART_ATTRIB_SEEK_TIME_PERFORMANCE = GetVendorSpecificWorst
                            (SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.startValue,
                             SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.dataValue);
                        return smart_worst_SMART_ATTRIB_SEEK_TIME_PERFORMANCE.ToString();

                    // Block 26 (offset 312) would give data[318].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        int smart_worst_SMART_ATTRIB_POWER_ON_HOURS_COUNT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.dataValue);
                        return smart_worst_SMART_ATTRIB_POWER_ON_HOURS_COUNT.ToString();

                    // Block 27 (offset 324) would give data[330].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        int smart_worst_SMART_ATTRIB_SPIN_RETRY_COUNT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue);
                        return smart_worst_SMART_ATTRIB_SPIN_RETRY_COUNT.ToString();

                    // Block 28 (offset 336) would give data[342].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        int smart_worst_SMART_ATTRIB_RECALIBRATION_RETRIES = GetVendorSpecificWorst
                            (SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.startValue,
                             SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.dataValue);
                        return smart_worst_SMART_ATTRIB_RECALIBRATION_RETRIES.ToString();

                    // Block 29 (offset 348) reads data[354], so a 351-byte array gives "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        int smart_worst_SMART_ATTRIB_POWER_CYCLE_COUNT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.dataValue);
                        return smart_worst_SMART_ATTRIB_POWER_CYCLE_COUNT.ToString();

                    // Block 0 (offset 0) would give data[6].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        int smart_worst_SMART_ATTRIB_SOFT_READ_ERROR_RATE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue);
                        return smart_worst_SMART_ATTRIB_SOFT_READ_ERROR_RATE.ToString();

                    // Block 1 (offset 12) would give data[18].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        int smart_worst_SMART_ATTRIB_END_TO_END_ERROR_RATE = GetVendorSpecificWorst
                            (SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                             SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue);
                        return smart_worst_SMART_ATTRIB_END_TO_END_ERROR_RATE.ToString();

                    // Not inverted, unlike ID 194. Block 2 (offset 24) would give data[30].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        int smart_worst_SMART_ATTRIB_AIRFLOW_TEMPERATURE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].AirflowTemperature.dataValue);
                        return smart_worst_SMART_ATTRIB_AIRFLOW_TEMPERATURE.ToString();

                    // Block 3 (offset 36) would give data[42].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        int smart_worst_SMART_ATTRIB_G_SENSE_ERROR_RATE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.dataValue);
                        return smart_worst_SMART_ATTRIB_G_SENSE_ERROR_RATE.ToString();

                    // Block 4 (offset 48) would give data[54].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        int smart_worst_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT.ToString();

                    // Block 5 (offset 60) would give data[66].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        int smart_worst_SMART_ATTRIB_LOAD_CYCLE_COUNT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.dataValue);
                        return smart_worst_SMART_ATTRIB_LOAD_CYCLE_COUNT.ToString();

                    // Inverted like the value getter: a worst byte of 55 gives "45", and a missing
                    // block gives "100".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        int smart_worst_SMART_ATTRIB_TEMPERATURE = 100 - GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].Temperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].Temperature.dataValue);
                        return smart_worst_SMART_ATTRIB_TEMPERATURE.ToString();

                    // Block 7 (offset 84) would give data[90].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        int smart_worst_SMART_ATTRIB_HARDWARE_ECC_RECOVERED =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_HARDWARE_ECC_RECOVERED.ToString();

                    // Block 8 (offset 96) would give data[102].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        int smart_worst_SMART_ATTRIB_REALLOCATION_EVENT_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_REALLOCATION_EVENT_COUNT.ToString();

                    // Block 9 (offset 108) would give data[114].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        int smart_worst_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT.ToString();

                    // Block 10 (offset 120) would give data[126].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        int smart_worst_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT.ToString();

                    // Block 11 (offset 132) would give data[138].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        int smart_worst_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT.ToString();

                    // Block 12 (offset 144) would give data[150].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        int smart_worst_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE = GetVendorSpecificWorst
                            (SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.startValue,
                             SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.dataValue);
                        return smart_worst_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE.ToString();

                    // Block 13 (offset 156) would give data[162].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        int smart_worst_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT.ToString();

                    // Block 14 (offset 168) would give data[174].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        int smart_worst_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.dataValue
                                )
                            ;
                        return smart_worst_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS.ToString();

                    // Block 15 (offset 180) would give data[186].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        int smart_worst_SMART_ATTRIB_RUN_OUT_CANCEL = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.startValue,
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.dataValue);
                        return smart_worst_SMART_ATTRIB_RUN_OUT_CANCEL.ToString();

                    // Block 16 (offset 192) would give data[198].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        int smart_worst_SMART_ATTRIB_SOFT_ECC_CORRECTION = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.startValue,
                            SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.dataValue);
                        return smart_worst_SMART_ATTRIB_SOFT_ECC_CORRECTION.ToString();

                    // Block 17 (offset 204) would give data[210].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        int smart_worst_SMART_ATTRIB_THERMAL_ASPERITY_RATE = GetVendorSpecificWorst
                            (SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.startValue,
                             SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.dataValue);
                        return smart_worst_SMART_ATTRIB_THERMAL_ASPERITY_RATE.ToString();

                    // Block 18 (offset 216) would give data[222].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        int smart_worst_SMART_ATTRIB_FLYING_HEIGHT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.startValue,
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.dataValue);
                        return smart_worst_SMART_ATTRIB_FLYING_HEIGHT.ToString();

                    // Reads SpinHighCount. Block 19 (offset 228) would give data[234].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        int smart_worst_SMART_ATTRIB_SPIN_HIGH_CURRENT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinHighCount.dataValue);
                        return smart_worst_SMART_ATTRIB_SPIN_HIGH_CURRENT.ToString();

                    // Block 20 (offset 240) would give data[246].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        int smart_worst_SMART_ATTRIB_SPIN_BUZZ = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.dataValue);
                        return smart_worst_SMART_ATTRIB_SPIN_BUZZ.ToString();

                    // Block 21 (offset 252) would give data[258].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        int smart_worst_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE.ToString();

                    // Block 22 (offset 264) would give data[270].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        int smart_worst_SMART_ATTRIB_VIBRATION_DURING_WRITE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.dataValue);
                        return smart_worst_SMART_ATTRIB_VIBRATION_DURING_WRITE.ToString();

                    // Block 23 (offset 276) would give data[282].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        int smart_worst_SMART_ATTRIB_SHOCK_DURING_WRITE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.dataValue);
                        return smart_worst_SMART_ATTRIB_SHOCK_DURING_WRITE.ToString();

                    // Block 24 (offset 288) would give data[294].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        int smart_worst_SMART_ATTRIB_DISK_SHIFT = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].DiskShift.startValue,
                            SMARTDataVendorSpecific[diskNumber].DiskShift.dataValue);
                        return smart_worst_SMART_ATTRIB_DISK_SHIFT.ToString();

                    // Block 25 (offset 300) would give data[306].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        int smart_worst_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT.ToString();

                    // Block 26 (offset 312) would give data[318].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        int smart_worst_SMART_ATTRIB_LOADED_HOURS = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.dataValue);
                        return smart_worst_SMART_ATTRIB_LOADED_HOURS.ToString();

                    // Block 27 (offset 324) would give data[330].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        int smart_worst_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT.ToString();

                    // Block 28 (offset 336) would give data[342].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        int smart_worst_SMART_ATTRIB_LOAD_FRICTION = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.dataValue);
                        return smart_worst_SMART_ATTRIB_LOAD_FRICTION.ToString();

                    // Reads LoadUnloadCycleCount. Block 29 (offset 348) would reach data[354].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        int smart_worst_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT.ToString();

                    // Block 0 (offset 0) would give data[6].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        int smart_worst_SMART_ATTRIB_LOAD_IN_TIME = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.dataValue);
                        return smart_worst_SMART_ATTRIB_LOAD_IN_TIME.ToString();

                    // Block 1 (offset 12) would give data[18].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        int smart_worst_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    dataValue);
                        return smart_worst_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT.ToString();

                    // Block 2 (offset 24) would give data[30].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        int smart_worst_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE =
                            GetVendorSpecificWorst(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.dataValue)
                            ;
                        return smart_worst_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE.ToString();

                    // Block 3 (offset 36) would give data[42].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        int smart_worst_SMART_ATTRIB_GMR_HEAD_AMPLITUDE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.startValue,
                            SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.dataValue);
                        return smart_worst_SMART_ATTRIB_GMR_HEAD_AMPLITUDE.ToString();

                    // Not inverted, although ID 194 is. Block 4 (offset 48) would give data[54].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        int smart_worst_SMART_ATTRIB_DRIVE_TEMPERATURE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].DriveTemperature.dataValue);
                        return smart_worst_SMART_ATTRIB_DRIVE_TEMPERATURE.ToString();

                    // Block 5 (offset 60) would give data[66].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        int smart_worst_SMART_ATTRIB_HEAD_FLYING_HOURS = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.dataValue);
                        return smart_worst_SMART_ATTRIB_HEAD_FLYING_HOURS.ToString();

                    // Block 6 (offset 72) would give data[78].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        int smart_worst_SMART_ATTRIB_TOTAL_LBA_WRITE = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.dataValue);
                        return smart_worst_SMART_ATTRIB_TOTAL_LBA_WRITE.ToString();

                    // Block 7 (offset 84) would give data[90].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        int smart_worst_SMART_ATTRIB_TOTAL_LBA_READ = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.dataValue);
                        return smart_worst_SMART_ATTRIB_TOTAL_LBA_READ.ToString();

                    // Block 8 (offset 96) would give data[102].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        int smart_worst_SMART_ATTRIB_READ_ERROR_RETRY_RATE = GetVendorSpecificWorst
                            (SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.startValue,
                             SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.dataValue);
                        return smart_worst_SMART_ATTRIB_READ_ERROR_RETRY_RATE.ToString();

                    // Block 9 (offset 108) would give data[114].
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        int smart_worst_SMART_ATTRIB_FREE_FALL_PROTECTION = GetVendorSpecificWorst(
                            SMARTDataVendorSpecific[diskNumber].FreeFallProtection.startValue,
                            SMARTDataVendorSpecific[diskNumber].FreeFallProtection.dataValue);
                        return smart_worst_SMART_ATTRIB_FREE_FALL_PROTECTION.ToString();
                }
            }
            //return not supported error code
            return "0";
        }

        /// <summary>
        ///     Gets the S.M.A.R.T. vendor specific data.
        /// </summary>
        /// <param name="diskNumber">index for a hard drive: [0..9]</param>
        /// <param name="attribute">Vendor Specific attribute</param>
        /// <returns></returns>
        public string GetSMARTDataVendorSpecificRawData(int diskNumber,
                                                        SMARTAttributeVendorSpecific attribute)
        {
            // Same index check. The fallback "0" matches a raw pair of two zero bytes.
            if ((diskNumber >= 0) && (diskNumber <= diskCount))
            {
                // Each case combines the bytes seven and eight past the stored offset as low plus
                // 256 times high. No case inverts anything here, and INVALID and
                // THROUGHPUT_PERFORMANCE return "0".
                switch (attribute)
                {
                    // If ID 1 is in block 3 (offset 36), the bytes are data[43] and data[44]; 100
                    // and 0 give "100".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:
                        int smart_raw_data_SMART_ATTRIB_RAW_READ_ERROR_RATE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].RawReadErrorRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_RAW_READ_ERROR_RATE.ToString();

                    // Bytes 0 and 1 give "256".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:
                        int smart_raw_data_SMART_ATTRIB_SPIN_UP_TIME = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinupTime.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SPIN_UP_TIME.ToString();

                    // Bytes 232 and 3 give 232 + 768 = "1000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:
                        int smart_raw_data_SMART_ATTRIB_START_STOP_COUNT = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].StartStopCount.dataValue);
                        return smart_raw_data_SMART_ATTRIB_START_STOP_COUNT.ToString();

                    // Bytes 10 and 0 give "10". The health formula reads the current value, not
                    // these raw bytes.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:
                        int smart_raw_data_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationSectorCount.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT.ToString();

                    // Bytes 44 and 1 give "300".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:
                        int smart_raw_data_SMART_ATTRIB_READ_CHANNEL_MARGIN = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.startValue,
                            SMARTDataVendorSpecific[diskNumber].ReadChannelMargin.dataValue);
                        return smart_raw_data_SMART_ATTRIB_READ_CHANNEL_MARGIN.ToString();

                    // Bytes 255 and 255 give the maximum, "65535".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:
                        int smart_raw_data_SMART_ATTRIB_SEEK_ERROR_RATE = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.startValue,
                            SMARTDataVendorSpecific[diskNumber].SeekErrorRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SEEK_ERROR_RATE.ToString();

                    // Bytes 244 and 1 give 244 + 256 = "500".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:
                        int smart_raw_data_SMART_ATTRIB_SEEK_TIME_PERFORMANCE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.startValue,
                                SMARTDataVendorSpecific[diskNumber].SeekTimePerformance.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SEEK_TIME_PERFORMANCE.ToString();

                    // Only two bytes are read, so a counter of 70000 shows as "4464"; bytes 136
                    // and 19 give "5000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:
                        int smart_raw_data_SMART_ATTRIB_POWER_ON_HOURS_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.startValue,
                                SMARTDataVendorSpecific[diskNumber].PowerOnHoursCount.dataValue);
                        return smart_raw_data_SMART_ATTRIB_POWER_ON_HOURS_COUNT.ToString();

                    // Bytes 5 and 0 give "5".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:
                        int smart_raw_data_SMART_ATTRIB_SPIN_RETRY_COUNT = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinRetryCount.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SPIN_RETRY_COUNT.ToString();

                    // Bytes 208 and 7 give 208 + 1792 = "2000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:
                        int smart_raw_data_SMART_ATTRIB_RECALIBRATION_RETRIES =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].RecalibrationRetries.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_RECALIBRATION_RETRIES.ToString();

                    // Bytes 184 and 11 give 184 + 2816 = "3000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:
                        int smart_raw_data_SMART_ATTRIB_POWER_CYCLE_COUNT = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].PowerCycleCount.dataValue);
                        return smart_raw_data_SMART_ATTRIB_POWER_CYCLE_COUNT.ToString();

                    // Bytes 1 and 1 give "257".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:
                        int smart_raw_data_SMART_ATTRIB_SOFT_READ_ERROR_RATE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SOFT_READ_ERROR_RATE.ToString();

                    // Bytes 2 and 0 give "2".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:
                        int smart_raw_data_SMART_ATTRIB_END_TO_END_ERROR_RATE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].EndToEndErrorRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_END_TO_END_ERROR_RATE.ToString();

                    // Bytes 35 and 0 give "35"; unlike the value byte, the raw result is not
                    // inverted.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:
                        int smart_raw_data_SMART_ATTRIB_AIRFLOW_TEMPERATURE = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].AirflowTemperature.startValue,
                             SMARTDataVendorSpecific[diskNumber].AirflowTemperature.dataValue);
                        return smart_raw_data_SMART_ATTRIB_AIRFLOW_TEMPERATURE.ToString();

                    // Bytes 0 and 2 give "512".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:
                        int smart_raw_data_SMART_ATTRIB_G_SENSE_ERROR_RATE = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.startValue,
                             SMARTDataVendorSpecific[diskNumber].GSenseErrorRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_G_SENSE_ERROR_RATE.ToString();

                    // Bytes 160 and 15 give 160 + 3840 = "4000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:
                        int smart_raw_data_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCount.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_POWER_OFF_RETRACT_COUNT.ToString();

                    // Bytes 16 and 39 give 16 + 9984 = "10000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:
                        int smart_raw_data_SMART_ATTRIB_LOAD_CYCLE_COUNT = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadCycleCount.dataValue);
                        return smart_raw_data_SMART_ATTRIB_LOAD_CYCLE_COUNT.ToString();

                    // Raw temperature bytes are returned as read: 40 and 0 give "40", while the
                    // value getter for the same block subtracts its own byte from 100.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:
                        int smart_raw_data_SMART_ATTRIB_TEMPERATURE = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].Temperature.startValue,
                            SMARTDataVendorSpecific[diskNumber].Temperature.dataValue);
                        return smart_raw_data_SMART_ATTRIB_TEMPERATURE.ToString();

                    // Bytes 32 and 78 give 32 + 19968 = "20000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:
                        int smart_raw_data_SMART_ATTRIB_HARDWARE_ECC_RECOVERED =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].HardwareECCRecovered.dataValue);
                        return smart_raw_data_SMART_ATTRIB_HARDWARE_ECC_RECOVERED.ToString();

                    // Bytes 3 and 0 give "3".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:
                        int smart_raw_data_SMART_ATTRIB_REALLOCATION_EVENT_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].ReallocationEventCount.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_REALLOCATION_EVENT_COUNT.ToString();

                    // Bytes 0 and 4 give "1024".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:
                        int smart_raw_data_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].CurrentPendingSectorCount.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT.ToString()
                            ;

                    // Bytes 50 and 0 give "50".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:
                        int smart_raw_data_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].UncorrectableSectorCount.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT.ToString();

                    // Bytes 88 and 2 give 88 + 512 = "600".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:
                        int smart_raw_data_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].UltraDMACRCErrorCount.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT.ToString();

                    // Bytes 32 and 3 give 32 + 768 = "800".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:
                        int smart_raw_data_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].MultiZoneErrorRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_MULTI_ZONE_ERROR_RATE.ToString();

                    // Bytes 176 and 4 give 176 + 1024 = "1200".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:
                        int smart_raw_data_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].SoftReadErrorRateCount.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT.ToString();

                    // In block 29 (offset 348) the bytes would be data[355] and data[356]; past
                    // the array end the result is "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:
                        int smart_raw_data_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].DataAddressMarkErrors.dataValue
                                )
                            ;
                        return smart_raw_data_SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS.ToString();

                    // Bytes 220 and 5 give 220 + 1280 = "1500".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:
                        int smart_raw_data_SMART_ATTRIB_RUN_OUT_CANCEL = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.startValue,
                            SMARTDataVendorSpecific[diskNumber].RunOutCancel.dataValue);
                        return smart_raw_data_SMART_ATTRIB_RUN_OUT_CANCEL.ToString();

                    // Bytes 48 and 117 give 48 + 29952 = "30000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:
                        int smart_raw_data_SMART_ATTRIB_SOFT_ECC_CORRECTION = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.startValue,
                             SMARTDataVendorSpecific[diskNumber].SoftECCCorrection.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SOFT_ECC_CORRECTION.ToString();

                    // Bytes 0 and 16 give "4096".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:
                        int smart_raw_data_SMART_ATTRIB_THERMAL_ASPERITY_RATE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].ThermalAsperityRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_THERMAL_ASPERITY_RATE.ToString();

                    // Bytes 255 and 0 give "255".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:
                        int smart_raw_data_SMART_ATTRIB_FLYING_HEIGHT = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.startValue,
                            SMARTDataVendorSpecific[diskNumber].FlyingHeight.dataValue);
                        return smart_raw_data_SMART_ATTRIB_FLYING_HEIGHT.ToString();

                    // Reads SpinHighCount; bytes 2 and 1 give "258".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:
                        int smart_raw_data_SMART_ATTRIB_SPIN_HIGH_CURRENT = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].SpinHighCount.startValue,
                             SMARTDataVendorSpecific[diskNumber].SpinHighCount.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SPIN_HIGH_CURRENT.ToString();

                    // Bytes 0 and 255 give "65280".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:
                        int smart_raw_data_SMART_ATTRIB_SPIN_BUZZ = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.startValue,
                            SMARTDataVendorSpecific[diskNumber].SpinBuzz.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SPIN_BUZZ.ToString();

                    // Bytes 64 and 156 give 64 + 39936 = "40000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:
                        int smart_raw_data_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].OfflineSeekPerformance.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE.ToString();

                    // Bytes 200 and 0 give "200".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:
                        int smart_raw_data_SMART_ATTRIB_VIBRATION_DURING_WRITE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].VibrationDuringWrite.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_VIBRATION_DURING_WRITE.ToString();

                    // Bytes 1 and 0 give "1".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:
                        int smart_raw_data_SMART_ATTRIB_SHOCK_DURING_WRITE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.startValue,
                                SMARTDataVendorSpecific[diskNumber].ShockDuringWrite.dataValue);
                        return smart_raw_data_SMART_ATTRIB_SHOCK_DURING_WRITE.ToString();

                    // Bytes 0 and 128 give "32768".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:
                        int smart_raw_data_SMART_ATTRIB_DISK_SHIFT = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].DiskShift.startValue,
                            SMARTDataVendorSpecific[diskNumber].DiskShift.dataValue);
                        return smart_raw_data_SMART_ATTRIB_DISK_SHIFT.ToString();

                    // Bytes 255 and 127 give 255 + 32512 = "32767".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:
                        int smart_raw_data_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].GSenseErrorRateCount.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT.ToString();

                    // Bytes 80 and 195 give 80 + 49920 = "50000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:
                        int smart_raw_data_SMART_ATTRIB_LOADED_HOURS = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadedHours.dataValue);
                        return smart_raw_data_SMART_ATTRIB_LOADED_HOURS.ToString();

                    // Bytes 4 and 0 give "4".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:
                        int smart_raw_data_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadRetryCount.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT.ToString();

                    // Bytes 12 and 0 give "12".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:
                        int smart_raw_data_SMART_ATTRIB_LOAD_FRICTION = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadFriction.dataValue);
                        return smart_raw_data_SMART_ATTRIB_LOAD_FRICTION.ToString();

                    // Reads LoadUnloadCycleCount; bytes 96 and 234 give 96 + 59904 = "60000".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:
                        int smart_raw_data_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].LoadUnloadCycleCount.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT.ToString();

                    // Bytes 0 and 3 give "768".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:
                        int smart_raw_data_SMART_ATTRIB_LOAD_IN_TIME = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.startValue,
                            SMARTDataVendorSpecific[diskNumber].LoadInTime.dataValue);
                        return smart_raw_data_SMART_ATTRIB_LOAD_IN_TIME.ToString();

                    // Bytes 7 and 0 give "7".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:
                        int smart_raw_data_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    startValue,
                                SMARTDataVendorSpecific[diskNumber].TorqueAmplificationCount.
                                    dataValue);
                        return smart_raw_data_SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT.ToString();

                    // Bytes 20 and 1 give 20 + 256 = "276".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:
                        int smart_raw_data_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.startValue
                                ,
                                SMARTDataVendorSpecific[diskNumber].PowerOffRetractCycle.dataValue)
                            ;
                        return smart_raw_data_SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE.ToString();

                    // Bytes 100 and 1 give 100 + 256 = "356".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:
                        int smart_raw_data_SMART_ATTRIB_GMR_HEAD_AMPLITUDE = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.startValue,
                             SMARTDataVendorSpecific[diskNumber].GMRHeadAmplitude.dataValue);
                        return smart_raw_data_SMART_ATTRIB_GMR_HEAD_AMPLITUDE.ToString();

                    // Bytes 30 and 0 give "30"; no inversion for ID 231 either.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:
                        int smart_raw_data_SMART_ATTRIB_DRIVE_TEMPERATURE = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].DriveTemperature.startValue,
                             SMARTDataVendorSpecific[diskNumber].DriveTemperature.dataValue);
                        return smart_raw_data_SMART_ATTRIB_DRIVE_TEMPERATURE.ToString();

                    // Like ID 9, only two bytes are read, so hours above 65535 wrap; 70000 shows
                    // as "4464".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:
                        int smart_raw_data_SMART_ATTRIB_HEAD_FLYING_HOURS = GetVendorSpecificRawData
                            (SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.startValue,
                             SMARTDataVendorSpecific[diskNumber].HeadFlyingHours.dataValue);
                        return smart_raw_data_SMART_ATTRIB_HEAD_FLYING_HOURS.ToString();

                    // Totals above 65535 show modulo 65536, for example 131072 shows as "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:
                        int smart_raw_data_SMART_ATTRIB_TOTAL_LBA_WRITE = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBAWrite.dataValue);
                        return smart_raw_data_SMART_ATTRIB_TOTAL_LBA_WRITE.ToString();

                    // Bytes 0 and 64 give "16384".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:
                        int smart_raw_data_SMART_ATTRIB_TOTAL_LBA_READ = GetVendorSpecificRawData(
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.startValue,
                            SMARTDataVendorSpecific[diskNumber].TotalLBARead.dataValue);
                        return smart_raw_data_SMART_ATTRIB_TOTAL_LBA_READ.ToString();

                    // Bytes 9 and 0 give "9".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:
                        int smart_raw_data_SMART_ATTRIB_READ_ERROR_RETRY_RATE =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.startValue,
                                SMARTDataVendorSpecific[diskNumber].ReadErrorRetryRate.dataValue);
                        return smart_raw_data_SMART_ATTRIB_READ_ERROR_RETRY_RATE.ToString();

                    // Bytes 6 and 0 give "6".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:
                        int smart_raw_data_SMART_ATTRIB_FREE_FALL_PROTECTION =
                            GetVendorSpecificRawData(
                                SMARTDataVendorSpecific[diskNumber].FreeFallProtection.startValue,
                                SMARTDataVendorSpecific[diskNumber].FreeFallProtection.dataValue);
                        return smart_raw_data_SMART_ATTRIB_FREE_FALL_PROTECTION.ToString();
                }
            }
            //return not supported error code
            return "0";
        }

        #endregion Exported API SMART functions

        #region Exported API WMI functions

        #endregion
    }

#pragma warning restore 0168
}
