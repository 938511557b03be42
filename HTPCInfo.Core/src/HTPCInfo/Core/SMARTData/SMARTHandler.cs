/*
 * Reads ATA SMART data for local disks through WMI and exposes per-disk properties, per-attribute
 * byte readings and a computed health percentage. InitSMARTValues first fills the name, checksum,
 * self-test, capability and time tables from MSStorageDriver_ATAPISMARTData. GetMediaDriveData
 * then walks each disk's VendorSpecific byte table from MSStorageDriver_FailurePredictData and
 * records, for each recognised attribute id, the entry's offset plus a reference to the whole
 * array. The public getters switch on an attribute enum value and pass that offset and array to
 * small readers, which each pick one byte, or two for raw data, at a fixed distance past the
 * offset. All state lives in static fields sized for 10 disks, so every instance shares it and
 * each constructor call resets it. g_driveCount stays -1 until the second pass finishes, so every
 * index-taking getter returns its fallback value before then.
 */
using System;
using System.Runtime.InteropServices;
using System.Management;

namespace HTPCInfo.Core.SMARTData
{
    /// <summary>
    /// Instances hold no state of their own: every field below is static, so two handlers read and
    /// overwrite the same disk tables. Dispose only suppresses finalization and releases nothing,
    /// so the tables stay populated after disposal until the next constructor call resets them. The
    /// call order is constructor, then InitSMARTValues, then any getter. A getter called earlier
    /// finds g_driveCount at -1 and returns its fallback value. Health status is the exception to
    /// the table-driven design: it queries Win32_DiskDrive again on each call.
    /// </summary>
    public class SMARTHandler : IDisposable
    {
        // SMART vendor specific disk info
        public enum SMARTAttributeVendorSpecific
        {
            /// <summary>
            /// No getter switch has a case for this value, so passing it yields "NA", or "Unknown"
            /// from the description getter. A table entry whose id byte is 0 reaches the default
            /// branch in GetMediaDriveData and is not stored in any field.
            /// </summary>
            SMART_ATTRIB_INVALID = 0x00,				// Invalid attribute
            /// <summary>
            /// Decimal 1. GetMediaDriveData stores an entry with this id in the RawReadErrorRate
            /// field. The RawReadErrorRate alias further down has the same value, so either name
            /// selects the same case in the getters.
            /// </summary>
            SMART_ATTRIB_RAW_READ_ERROR_RATE = 0x01,            // Raw Read Error Rate (Vendor specific raw value)
            /// <summary>
            /// Decimal 2. GetMediaDriveData stores this id in ThroughputPerformance, but none of
            /// the public attribute getters has a case for it, so they return their default string,
            /// "NA" or "Unknown", for this value.
            /// </summary>
            SMART_ATTRIB_THROUGHPUT_PERFORMANCE = 0x02,		// Throughput Performance (Overall (general) throughput performance of a hard disk drive)
            /// <summary>
            /// Decimal 3. The SpinUpTime alias below shares this value and reaches the same getter
            /// cases.
            /// </summary>
            SMART_ATTRIB_SPIN_UP_TIME = 0x03,			// Spin-Up Time (Hard Disk Drive (HDD) spindle motor spin-up time from start to fully operational state)
            /// <summary>
            /// Decimal 4, stored in the StartStopCount field; reachable through every attribute
            /// getter.
            /// </summary>
            SMART_ATTRIB_START_STOP_COUNT = 0x04,		// Start/Stop Count (A tally of spindle start/stop cycles. The spindle turns on, and hence the count is increased, both when reading and writing)
            /// <summary>
            /// Decimal 5; the ReallocationSectorCount alias shares it. Its raw count drives the
            /// first health factor: the count is doubled and capped at 70, so 35 or more
            /// reallocated sectors pin that factor at 0.30, and 5 sectors give 10 and a factor of
            /// 0.90.
            /// </summary>
            SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = 0x05,		// Reallocation Sector Count (Count of reallocated sectors. When the hard drive finds a read/write/verification error, it marks this sector as "reallocated" and transfers data to the special reserved area (spare))
            /// <summary>
            /// Decimal 6, stored in ReadChannelMargin.
            /// </summary>
            SMART_ATTRIB_READ_CHANNEL_MARGIN = 0x06,		// Read Channel Margin (Margin of a channel while reading data)
            /// <summary>
            /// Decimal 7; the SeekErrorRate alias shares this value.
            /// </summary>
            SMART_ATTRIB_SEEK_ERROR_RATE = 0x07,			// Seek Error Rate (Frequency of seek errors during positioning. The raw value herein indicates the number of seek errors)
            /// <summary>
            /// Decimal 8, stored in SeekTimePerformance.
            /// </summary>
            SMART_ATTRIB_SEEK_TIME_PERFORMANCE = 0x08,		// Seek Time Performance (Average performance of seek operations of the magnetic heads)
            /// <summary>
            /// Decimal 9; the PowerOnHours alias shares it. The raw-data getter combines two raw
            /// bytes for it, so it reports values from 0 to 65535.
            /// </summary>
            SMART_ATTRIB_POWER_ON_HOURS_COUNT = 0x09,		// Power-On Hours Count [also know as Power-On Time] (Count of hours in power-on state. By default, the total expressed in hours. The format and units of the count need further study by device vendors and/or vendors of operating systems if they desire to include this value)
            /// <summary>
            /// Decimal 10; the SpinRetryCount alias shares it. In the health formula its raw count
            /// is doubled and capped at 50, so 25 or more retries hold that factor at 0.50, and 3
            /// retries give 6 and a factor of 0.94.
            /// </summary>
            SMART_ATTRIB_SPIN_RETRY_COUNT = 0x0A,			// Spin-up Retry Count (Count of retry of spin-up of spindle disks)
            /// <summary>
            /// Decimal 11, stored in RecalibrationRetries.
            /// </summary>
            SMART_ATTRIB_RECALIBRATION_RETRIES = 0x0B,		// Recalibration Retries (Count of retries of spindle recalibration)
            /// <summary>
            /// Decimal 12, stored in PowerCycleCount.
            /// </summary>
            SMART_ATTRIB_POWER_CYCLE_COUNT = 0x0C,          // Device Power Cycle Count (Count of device power-on cycles)
            /// <summary>
            /// Decimal 13. This is the entry the last health factor reads. Its raw count, not
            /// doubled, is capped at the limit named
            /// HEALTH_LIMIT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT, which is 20, so that factor
            /// stays between 0.80 and 1.00.
            /// </summary>
            SMART_ATTRIB_SOFT_READ_ERROR_RATE = 0x0D,           // Soft Read Error Rate (The device detected an uncorrectable 32-bit CRC error while reading data)
            /// <summary>
            /// Decimal 184. Its raw count, not doubled, is capped at 50 in the health formula,
            /// giving a factor between 0.50 and 1.00. GetMediaDriveData skips the ids 0xB9 to 0xBD,
            /// which fall between this member and the next, without storing them.
            /// </summary>
            SMART_ATTRIB_END_TO_END_ERROR_RATE = 0xB8,		// End-to-End Error Count (Count of parity errors which occur in the data path to the media via the drive’s cache RAM)
            /// <summary>
            /// Decimal 190; the AirFlowTemperature alias shares it. Unlike 0xC2, the value and
            /// worst getters return the stored byte for this id unchanged instead of 100 minus the
            /// byte.
            /// </summary>
            SMART_ATTRIB_AIRFLOW_TEMPERATURE = 0xBE,		// Airflow Temperature/Temperature Difference (in June 2005) from Case (Temperature inside the case [@note: In Western digital's whitepaper '2007_MediaPro_SMART_Attibutes.pdf', SMART_Attribute_IDs BEh and C2h map to DiskTemperature. Training can also be found here '2007_WD_HDAT_SMART_Slides.pdf'])
            /// <summary>
            /// Decimal 191, stored in GSenseErrorRate, a field separate from the one that holds the
            /// 0xDD entry.
            /// </summary>
            SMART_ATTRIB_G_SENSE_ERROR_RATE = 0xBF,			// G-sense Error Rate (Count of errors resulting from externally-induced shock and vibration)
            /// <summary>
            /// Decimal 192, stored in PowerOffRetractCount, separate from the 0xE4 entry.
            /// </summary>
            SMART_ATTRIB_POWER_OFF_RETRACT_COUNT = 0xC0,	// Power-Off Retract Count (Count of times the heads are loaded off the media)
            /// <summary>
            /// Decimal 193, stored in LoadCycleCount, separate from the 0xE1 entry.
            /// </summary>
            SMART_ATTRIB_LOAD_CYCLE_COUNT = 0xC1,			// Load Cycle Count (Count of load/unload cycles into head landing zone position)
            /// <summary>
            /// Decimal 194; the Temperature alias shares it. For this attribute alone,
            /// GetSMARTDataVendorSpecificValue and GetSMARTDataVendorSpecificWorst return 100 minus
            /// the byte they read instead of the byte itself.
            /// </summary>
            SMART_ATTRIB_TEMPERATURE = 0xC2,				// Temperature/Temperature Celsius (Current internal temperature)
            /// <summary>
            /// Decimal 195; the HardwareECCRecovered alias shares this value.
            /// </summary>
            SMART_ATTRIB_HARDWARE_ECC_RECOVERED = 0xC3,		// Hardware ECC Recovered (The count of errors corrected by the onboard ECC)
            /// <summary>
            /// Decimal 196. Its raw count, not doubled, is capped at 40 in the health formula, so
            /// this factor stays between 0.60 and 1.00.
            /// </summary>
            SMART_ATTRIB_REALLOCATION_EVENT_COUNT = 0xC4,	// Reallocation Event Count (Count of remap operations. The raw value of the attribute shows the total number of attempts to transfer data from reallocated sectors to a spare area)
            /// <summary>
            /// Decimal 197. Its raw count, not doubled, is capped at 40 in the health formula: 10
            /// pending sectors give a factor of 0.90, and 40 or more give 0.60.
            /// </summary>
            SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT = 0xC5,	// Current Pending Sector Count (Number of "unstable" sectors (waiting to be remapped, because of unrecoverable read errors). If an unstable sector is subsequently read successfully, the sector is remapped and this value is decreased. Read errors on a sector will not remap the sector immediately (since the correct value cannot be read and so the value to remap is not known, and also it might become readable later); instead, the drive firmware remembers that the sector needs to be remapped, and will remap it the next time it's written)
            /// <summary>
            /// Decimal 198. Its raw count is doubled and capped at 70 in the health formula, the
            /// same treatment as 0x05: 3 sectors give 6 and a factor of 0.94.
            /// </summary>
            SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = 0xC6,	// (Offline) Uncorrectable Sector Count (Count of uncorrectable errors when reading/writing a sector. Re-read/re-write of a sector is attempted if an error occurs. Very weird definitions below are Vendor specific and not industry defined.. Hence they are self defined as per vendor... If this feature is disabled, unavailable or not reliable, it is unlikely that the drive will learn this information, and so the attribute will keep its last-known-good value indefinitely)
            /// <summary>
            /// Decimal 199, stored in UltraDmaCrcErrorCount.
            /// </summary>
            SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT = 0xC7,	// UltraDMA CRC Error Count (Count of errors in data transfer via the interface cable as determined by ICRC (Interface Cyclic Redundancy Check))
            /// <summary>
            /// Decimal 200; the MultiZoneErrorRate alias shares this value.
            /// </summary>
            SMART_ATTRIB_MULTI_ZONE_ERROR_RATE = 0xC8,		// Multi-Zone Error Rate/Write Error Rate (The rate of errors found when writing a sector)
            /// <summary>
            /// Decimal 201, stored in SoftReadErrorRateCount. A health limit carries this member's
            /// name, but the health formula reads the 0x0D entry, so this entry does not change the
            /// health percentage.
            /// </summary>
            SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT = 0xC9,		// Soft Read Error Rate/Off-Track Errors (Vendor-specific: Total Count of uncorrectable errors. Vendor-specific: The count of off-track errors or Soft-Read errors)
            /// <summary>
            /// Decimal 202, stored in DataAddressMarkErrors.
            /// </summary>
            SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS = 0xCA,		// Soft Read Error Rate/TA Increase Count (Vendor-specific: Data Address Mark errors (like 'Missing address mark in data field') or Vendor-specific: depend on error type, buy in general the parameter must associate with TA (Track Address) errors, more information can be obtained from the DELL whitepaper PDF 'HDD_SMART.pdf')
            /// <summary>
            /// Decimal 203, stored in RunOutCancel.
            /// </summary>
            SMART_ATTRIB_RUN_OUT_CANCEL = 0xCB,			// Run Out Cancel (Number of ECC errors during getting data from the disk [mostly self defined as per vendor])
            /// <summary>
            /// Decimal 204; the SoftECCCorrection alias shares this value.
            /// </summary>
            SMART_ATTRIB_SOFT_ECC_CORRECTION = 0xCC,		// Soft ECC Correction (Number of uncorrectable errors checked by the hardware ECC while reading the data)
            /// <summary>
            /// Decimal 205, stored in ThermalAsperityRate.
            /// </summary>
            SMART_ATTRIB_THERMAL_ASPERITY_RATE = 0xCD,		// Thermal Asperity Rate/Thermal Asperity/G-force/ Thermal Asperity Rate (TAR) (The vehicle is subject to Thermal Asperity (TA) when there is a physical contact between the head and the surface of the hard disk drive platter. High TA Count might indicate a defective motor)
            /// <summary>
            /// Decimal 206, stored in FlyingHeight.
            /// </summary>
            SMART_ATTRIB_FLYING_HEIGHT = 0xCE,			// Flying Height (Height of heads above the hard drive's platter)
            /// <summary>
            /// Decimal 207, stored in SpinHighCurrent.
            /// </summary>
            SMART_ATTRIB_SPIN_HIGH_CURRENT = 0xCF,			// Spin High Current (Amount of high current used to spin up the drive)
            /// <summary>
            /// Decimal 208, stored in SpinBuzz.
            /// </summary>
            SMART_ATTRIB_SPIN_BUZZ = 0xD0,					// Spin Buzz (Count of buzz routines needed to spin up the drive due to insufficient power)
            /// <summary>
            /// Decimal 209, stored in OfflineSeekPerformance. The next id, 0xD2, has no member, and
            /// GetMediaDriveData skips it.
            /// </summary>
            SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE = 0xD1,	// Offline Seek Performance (Drive’s seek performance during its internal tests)
            /// <summary>
            /// Decimal 211, stored in VibrationDuringWrite.
            /// </summary>
            SMART_ATTRIB_VIBRATION_DURING_WRITE = 0xD3,		// Vibration During Write (unknown: Vendor-specific)
            /// <summary>
            /// Decimal 212, stored in ShockDuringWrite. GetMediaDriveData skips the ids 0xD5
            /// through 0xDB, which lie before the next member.
            /// </summary>
            SMART_ATTRIB_SHOCK_DURING_WRITE = 0xD4,			// Shock During Write (unknown: Vendor-specific)
            /// <summary>
            /// Decimal 220, stored in DiskShift.
            /// </summary>
            SMART_ATTRIB_DISK_SHIFT = 0xDC,					// Disk Shift (@note: Distance the disk has shifted relative to the spindle (usually due to shock or temperature) or Disk shift in WDC SMART - known as Platter Touchdowns)
            /// <summary>
            /// Decimal 221, stored in GSenseErrorRateCount, separate from the 0xBF entry. Its
            /// description text differs from the 0xBF text only in letter case.
            /// </summary>
            SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT = 0xDD,	// G-Sense Error Rate (Count of errors resulting from externally induced shock & vibration)
            /// <summary>
            /// Decimal 222, stored in LoadedHours.
            /// </summary>
            SMART_ATTRIB_LOADED_HOURS = 0xDE,				// Loaded Hours (Total count of hours in which the Load state is applied on a heads)
            /// <summary>
            /// Decimal 223, stored in LoadUnloadRetryCount.
            /// </summary>
            SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT = 0xDF,	  // Load/Unload Retry Count (Count of times the head changes position)
            /// <summary>
            /// Decimal 224, stored in LoadFriction.
            /// </summary>
            SMART_ATTRIB_LOAD_FRICTION = 0xE0,				  // Load Friction (The resistance caused by friction in mechanical parts while operating)
            /// <summary>
            /// Decimal 225, stored in LoadUnloadCycleCount, a field separate from the 0xC1 entry.
            /// </summary>
            SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT = 0xE1,      // Load/Unload Cycle Count (Total count of load cycles)
            /// <summary>
            /// Decimal 226, stored in LoadInTime.
            /// </summary>
            SMART_ATTRIB_LOAD_IN_TIME = 0xE2,				  // Load 'In'-time (Total time of loading on the heads actuator arm)
            /// <summary>
            /// Decimal 227, stored in TorqueAmplificationCount.
            /// </summary>
            SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT = 0xE3,   // Torque Amplification Count (Count of attempts to compensate for platter speed variations)
            /// <summary>
            /// Decimal 228, stored in PowerOffRetractCycle. The next id, 0xE5, is skipped by
            /// GetMediaDriveData.
            /// </summary>
            SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE = 0xE4,      // Power-off Retract Cycle (Number of times the magnetic armature was retracted automatically as a result of cutting the power) or Aerodynamically unloading snapping
            /// <summary>
            /// Decimal 230, stored in GmrHeadAmplitude.
            /// </summary>
            SMART_ATTRIB_GMR_HEAD_AMPLITUDE = 0xE6,           // GMR Head Amplitude (Amplitude of "thrashing" (distance of repetitive forward/reverse head motion)
            /// <summary>
            /// Decimal 231, stored in DriveTemperature. Unlike 0xC2, no getter applies the
            /// 100-minus step to it.
            /// </summary>
            SMART_ATTRIB_DRIVE_TEMPERATURE = 0xE7,			// Temperature (Drive temperature)
            /// <summary>
            /// Decimal 240, stored in HeadFlyingHours. GetMediaDriveData skips the ids 0xE8 through
            /// 0xEF, which come before this member.
            /// </summary>
            SMART_ATTRIB_HEAD_FLYING_HOURS = 0xF0,		   // Head Flying Hours/Transfer Error Count (Time while head is positioning)
            /// <summary>
            /// Decimal 241, stored in TotalLbaWrite. The raw-data getter combines two raw bytes, so
            /// it reports this count in the range 0 to 65535.
            /// </summary>
            SMART_ATTRIB_TOTAL_LBA_WRITE = 0xF1,			  // Total LBA's Written (Total count of LBAs written)
            /// <summary>
            /// Decimal 242, stored in TotalLbaRead, with the same raw-data range of 0 to 65535.
            /// </summary>
            SMART_ATTRIB_TOTAL_LBA_READ = 0xF2,			  // Total LBA's Read (Total count of LBAs read)
            /// <summary>
            /// Decimal 250, stored in ReadErrorRetryRate. GetMediaDriveData skips the ids 0xF3
            /// through 0xF9.
            /// </summary>
            SMART_ATTRIB_READ_ERROR_RETRY_RATE = 0xFA,	  // Read Error Retry Rate (Count of errors while reading from a disk)
            /// <summary>
            /// Decimal 254, stored in FreeFallProtection. The ids 0xFB to 0xFD are skipped, and
            /// 0xFF goes to the default branch without being stored.
            /// </summary>
            SMART_ATTRIB_FREE_FALL_PROTECTION = 0xFE,		   // Free Fall Protection (Count of 'Free Fall Events' detected)		
            // The names the plugin and the diagnostic tool use.
            RawReadErrorRate = SMART_ATTRIB_RAW_READ_ERROR_RATE,
            /// <summary>
            /// Same value as SMART_ATTRIB_SPIN_UP_TIME. Enum members with equal values compare
            /// equal, so a switch case written for one name matches the other.
            /// </summary>
            SpinUpTime = SMART_ATTRIB_SPIN_UP_TIME,
            /// <summary>
            /// Same value as 0x05, so it reaches the reallocation sector case in each attribute
            /// getter.
            /// </summary>
            ReallocationSectorCount = SMART_ATTRIB_REALLOCATION_SECTOR_COUNT,
            /// <summary>
            /// Same value as 0x07, the seek error rate.
            /// </summary>
            SeekErrorRate = SMART_ATTRIB_SEEK_ERROR_RATE,
            /// <summary>
            /// Same value as 0x09, the power-on hours count.
            /// </summary>
            PowerOnHours = SMART_ATTRIB_POWER_ON_HOURS_COUNT,
            /// <summary>
            /// Same value as 0x0A; the health formula doubles this attribute's raw count.
            /// </summary>
            SpinRetryCount = SMART_ATTRIB_SPIN_RETRY_COUNT,
            /// <summary>
            /// Same value as 0xBE, not 0xC2, so the value and worst getters apply no 100-minus
            /// conversion to it.
            /// </summary>
            AirFlowTemperature = SMART_ATTRIB_AIRFLOW_TEMPERATURE,
            /// <summary>
            /// Same value as 0xC2, so the value and worst getters return 100 minus their byte for
            /// it.
            /// </summary>
            Temperature = SMART_ATTRIB_TEMPERATURE,
            /// <summary>
            /// Same value as 0xC3.
            /// </summary>
            HardwareECCRecovered = SMART_ATTRIB_HARDWARE_ECC_RECOVERED,
            /// <summary>
            /// Same value as 0xC8.
            /// </summary>
            MultiZoneErrorRate = SMART_ATTRIB_MULTI_ZONE_ERROR_RATE,
            /// <summary>
            /// Same value as 0xCC.
            /// </summary>
            SoftECCCorrection = SMART_ATTRIB_SOFT_ECC_CORRECTION,
        };

        // SMART vendor specific health limits
        public enum SMARTAttributeHealthLimitVendorSpecific
        {
            // HDD (HALF MONITOR ON 2 HDD @ 70% HEALTH (40%(70) + 30(50) = 70%(100)))
            HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = 70,
            /// <summary>
            /// Applied to the spin-retry raw count after doubling: 25 retries already reach 50,
            /// which leaves a factor of 0.50.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_SPIN_RETRY_COUNT = 50,
            /// <summary>
            /// Applied to the 0xB8 raw count as it stands; 50 or more errors give a factor of 0.50.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_END_TO_END_ERROR_RATE = 50,
            /// <summary>
            /// Applied to the 0xC4 raw count as it stands; 40 or more events give a factor of 0.60.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_EVENT_COUNT = 40,
            /// <summary>
            /// Applied to the 0xC5 raw count as it stands; 40 or more pending sectors give a factor
            /// of 0.60.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT = 40,
            /// <summary>
            /// Applied to the 0xC6 raw count after doubling, so 35 uncorrectable sectors reach the
            /// cap and give a factor of 0.30.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = 70,
            /// <summary>
            /// The health formula applies this limit to the raw count read from the
            /// SoftReadErrorRate field, id 0x0D; 20 or more give a factor of 0.80.
            /// </summary>
            HEALTH_LIMIT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT = 20,
        };

        // SMART vendor specific health weights
        public enum SMARTAttributeHealthWeightVendorSpecific
        {
            // HDD (HALF MONITOR ON 2 HDD @ 70% HEALTH (40%(70) + 30(50) = 70%(100)))
            HEALTH_WEIGHT_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT = 2,
            /// <summary>
            /// Matches the literal 2 by which the health formula multiplies the spin-retry raw
            /// count.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_SPIN_RETRY_COUNT = 2,
            /// <summary>
            /// Matches the multiplier of 1 for the 0xB8 factor: its raw count enters the health
            /// formula undoubled.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_END_TO_END_ERROR_RATE = 1,
            /// <summary>
            /// Matches the undoubled 0xC4 raw count in the health formula.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_REALLOCATION_EVENT_COUNT = 1,
            /// <summary>
            /// Matches the undoubled 0xC5 raw count in the health formula.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT = 1,
            /// <summary>
            /// Matches the literal 2 by which the health formula multiplies the 0xC6 raw count.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT = 2,
            /// <summary>
            /// Matches the undoubled raw count of the 0x0D entry in the health formula's last
            /// factor.
            /// </summary>
            HEALTH_WEIGHT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT = 1,
        };

        // SMART attribute structure
        private struct SmartAttributeData
        {
            /// <summary>
            /// Table offset of the entry, i * 12 for entry i, so from 0 to 348. The entry's id byte
            /// sits at Offset + 2, and the readers add 2 through 8 to this value. It stays 0 when
            /// the attribute was not found.
            /// </summary>
            public int Offset;
            /// <summary>
            /// Reference to the disk's whole VendorSpecific array, shared by every attribute of
            /// that disk rather than copied per entry. It stays null for attributes the table did
            /// not contain; the readers catch the resulting exception and return 0.
            /// </summary>
            public byte[] Data;
        };

        // SMART attributes of one disk
        private struct DiskSmartAttributes
        {
            /// <summary>
            /// Filled by the 0x01 case of GetMediaDriveData. Every field in this struct follows the
            /// same pattern, one field per stored id, and keeps Offset 0 and Data null when its id
            /// is absent.
            /// </summary>
            public SmartAttributeData RawReadErrorRate;
            /// <summary>
            /// Filled by the 0x02 case; none of the public getter switches has a case that reads
            /// it.
            /// </summary>
            public SmartAttributeData ThroughputPerformance;
            public SmartAttributeData SpinUpTime;
            public SmartAttributeData StartStopCount;
            /// <summary>
            /// Filled from id 0x05. It is the source of the first health factor: raw count doubled
            /// and capped at 70.
            /// </summary>
            public SmartAttributeData ReallocationSectorCount;
            public SmartAttributeData ReadChannelMargin;
            public SmartAttributeData SeekErrorRate;
            public SmartAttributeData SeekTimePerformance;
            public SmartAttributeData PowerOnHoursCount;
            /// <summary>
            /// Filled from id 0x0A. It is the source of the spin-retry health factor: raw count
            /// doubled and capped at 50.
            /// </summary>
            public SmartAttributeData SpinRetryCount;
            public SmartAttributeData RecalibrationRetries;
            public SmartAttributeData PowerCycleCount;
            /// <summary>
            /// Filled from id 0x0D; the health formula's last factor reads this field with the
            /// limit of 20.
            /// </summary>
            public SmartAttributeData SoftReadErrorRate;
            /// <summary>
            /// Filled from id 0xB8; its raw count feeds a health factor capped at 50.
            /// </summary>
            public SmartAttributeData EndToEndErrorRate;
            /// <summary>
            /// Filled from id 0xBE; its getters return bytes unchanged.
            /// </summary>
            public SmartAttributeData AirflowTemperature;
            public SmartAttributeData GSenseErrorRate;
            public SmartAttributeData PowerOffRetractCount;
            public SmartAttributeData LoadCycleCount;
            /// <summary>
            /// Filled from id 0xC2. For this field only, the value and worst getters subtract their
            /// byte from 100.
            /// </summary>
            public SmartAttributeData Temperature;
            public SmartAttributeData HardwareEccRecovered;
            /// <summary>
            /// Filled from id 0xC4; its raw count feeds a health factor capped at 40.
            /// </summary>
            public SmartAttributeData ReallocationEventCount;
            /// <summary>
            /// Filled from id 0xC5; its raw count feeds a health factor capped at 40.
            /// </summary>
            public SmartAttributeData CurrentPendingSectorCount;
            /// <summary>
            /// Filled from id 0xC6; its raw count is doubled and capped at 70 in the health
            /// formula.
            /// </summary>
            public SmartAttributeData UncorrectableSectorCount;
            public SmartAttributeData UltraDmaCrcErrorCount;
            public SmartAttributeData MultiZoneErrorRate;
            /// <summary>
            /// Filled from id 0xC9. It is distinct from SoftReadErrorRate, which is the field the
            /// health formula reads.
            /// </summary>
            public SmartAttributeData SoftReadErrorRateCount;
            public SmartAttributeData DataAddressMarkErrors;
            public SmartAttributeData RunOutCancel;
            public SmartAttributeData SoftEccCorrection;
            public SmartAttributeData ThermalAsperityRate;
            public SmartAttributeData FlyingHeight;
            public SmartAttributeData SpinHighCurrent;
            public SmartAttributeData SpinBuzz;
            public SmartAttributeData OfflineSeekPerformance;
            public SmartAttributeData VibrationDuringWrite;
            public SmartAttributeData ShockDuringWrite;
            public SmartAttributeData DiskShift;
            /// <summary>
            /// Filled from id 0xDD; distinct from GSenseErrorRate, which holds 0xBF.
            /// </summary>
            public SmartAttributeData GSenseErrorRateCount;
            public SmartAttributeData LoadedHours;
            public SmartAttributeData LoadUnloadRetryCount;
            public SmartAttributeData LoadFriction;
            public SmartAttributeData LoadUnloadCycleCount;
            public SmartAttributeData LoadInTime;
            public SmartAttributeData TorqueAmplificationCount;
            public SmartAttributeData PowerOffRetractCycle;
            public SmartAttributeData GmrHeadAmplitude;
            /// <summary>
            /// Filled from id 0xE7. It is distinct from Temperature, which holds 0xC2, and is read
            /// without any conversion.
            /// </summary>
            public SmartAttributeData DriveTemperature;
            public SmartAttributeData HeadFlyingHours;
            /// <summary>
            /// Filled from id 0xF1; its raw-data string is the two-byte value from bytes + 7 and +
            /// 8 of its entry.
            /// </summary>
            public SmartAttributeData TotalLbaWrite;
            public SmartAttributeData TotalLbaRead;
            public SmartAttributeData ReadErrorRetryRate;
            /// <summary>
            /// Filled from id 0xFE, the highest id this struct keeps.
            /// </summary>
            public SmartAttributeData FreeFallProtection;
        };

        /// <summary>
        /// Number of instances the FailurePredictData pass processed, or -1 until that pass
        /// finishes. Every index-taking getter compares its diskNumber against this value.
        /// </summary>
        private static int g_driveCount;
        /// <summary>
        /// Message of the last ManagementException. The query methods set it, and only the
        /// constructor's reset clears it.
        /// </summary>
        private static string g_errorMessage;
        /// <summary>
        /// Per-disk InstanceName strings from the ATAPISMARTData pass, indexed by enumeration
        /// order.
        /// </summary>
        private static string[] g_arrayDiskName;
        /// <summary>
        /// Per-disk Checksum property, converted to a string.
        /// </summary>
        private static string[] g_arrayCheckSum;
        /// <summary>
        /// Per-disk SelfTestStatus property, converted to an int.
        /// </summary>
        private static int[] g_arraySelfTestStatus;
        /// <summary>
        /// Per-disk SmartCapability property, converted to a string.
        /// </summary>
        private static string[] g_arraySmartCapability;
        /// <summary>
        /// Per-disk TotalTime property, converted to an int.
        /// </summary>
        private static int[] g_arrayTotalTime;
        /// <summary>
        /// Per-disk attribute locations from the FailurePredictData pass. Slot i pairs with slot i
        /// of the tables above only by enumeration position.
        /// </summary>
        private static DiskSmartAttributes[] gb_arraySmartData;

        /******************************************
		 * MEMBERS
		 ******************************************/

        public SMARTHandler()
        {
            // Resets the shared static tables, so creating a second handler discards whatever an
            // earlier handler read. InitSMARTValues must run again before the getters return data.
            InitSmartHandler();
        }

        /******************************************
         * PRIVATE METHODS
         * ****************************************/
        private void InitSmartHandler()
        {
            // -1 makes the bounds check fail for every non-negative index, since no diskNumber
            // satisfies both >= 0 and <= -1.
            g_driveCount = -1;
            // Null means no ManagementException has occurred since this reset. Successful queries
            // do not clear a message left by an earlier failure.
            g_errorMessage = null;
            // Ten slots per table, indexes 0 to 9. The query loops write one slot per WMI
            // instance, so an eleventh instance would raise IndexOutOfRangeException, and their
            // ManagementException handlers let that exception propagate.
            g_arrayDiskName = new string[10]; // CONSTANT 10 MAX
            g_arrayCheckSum = new string[10];
            // Zero-filled until the first pass writes it, so an unwritten slot reports a self-test
            // status of 0.
            g_arraySelfTestStatus = new int[10];
            g_arraySmartCapability = new string[10];
            // Zero-filled until written, like the self-test table.
            g_arrayTotalTime = new int[10];
            // Fresh default structs: every attribute starts with Offset 0 and Data null, which the
            // readers turn into 0. An attribute that is not found therefore reads as 0 and leaves
            // its health factor at 1.00.
            gb_arraySmartData = new DiskSmartAttributes[10];
        }


        /// <summary>
        /// First step of InitSMARTValues: it enumerates MSStorageDriver_ATAPISMARTData in root\WMI
        /// and copies five properties per instance into the slot matching the instance's
        /// enumeration position. Returns true when at least one instance was read, and false when
        /// none were or a ManagementException occurred. It does not set g_driveCount; the second
        /// pass owns that value.
        /// </summary>
        private static bool GetOperativeSystemDriveInformation()
        {
            // Counts the instances read so far and doubles as the slot index for the next one.
            int diskNumber = 0;
            // Only ManagementException is caught. A conversion failure or an eleventh instance
            // propagates to the caller of InitSMARTValues.
            try
            {
                // Scope root\WMI, class MSStorageDriver_ATAPISMARTData; each instance returned is
                // stored as one disk slot.
                ManagementObjectSearcher moSearchInfo = new ManagementObjectSearcher("root\\WMI",
                                                            "SELECT * FROM MSStorageDriver_ATAPISMARTData");
                // Get() runs the query. Failures while running or enumerating it surface as
                // ManagementException and are handled below.
                foreach (ManagementObject moData in moSearchInfo.Get())
                {
                    // InstanceName is what GetSMARTDataDiskName later returns for this slot.
                    g_arrayDiskName[diskNumber] = Convert.ToString(moData["InstanceName"]);
                    g_arrayCheckSum[diskNumber] = Convert.ToString(moData["Checksum"]);
                    // Stored as an int for GetSMARTDataSelfTestStatus.
                    g_arraySelfTestStatus[diskNumber] = Convert.ToInt32(moData["SelfTestStatus"]);
                    g_arraySmartCapability[diskNumber] = Convert.ToString(moData["SmartCapability"]);
                    // Stored as an int for GetSMARTDataTotalTime.
                    g_arrayTotalTime[diskNumber] = Convert.ToInt32(moData["TotalTime"]);
                    // Advanced only after all five properties are stored, so an exception partway
                    // through an instance leaves that slot partly written and uncounted.
                    diskNumber++;
                }
            }
            catch (ManagementException err)
            {
                // Keeps the message for GetSMARTErrorMessage; slots written before the failure
                // keep their values.
                g_errorMessage = err.Message;
                // Returning false makes InitSMARTValues skip the FailurePredictData pass, which
                // leaves g_driveCount unchanged.
                return false;
            }

            // An empty result returns false without setting any message, so GetSMARTErrorMessage
            // can then return null or an older message.
            return (diskNumber > 0) ? true : false;
        }

        // BASED UPON SELF-MONITORING, ANALYSIS, AND REPORT TECHNOLOGY (S.M.A.R.T.) SPECIFICATION
        // FOR THE AT ATTACHMENT INTERFACE (ANSI X3.285-1996 & ANSI X3D2001-200xD REV 0.0 2002-03-07) 
        private static bool GetMediaDriveData()
        {
            // Instance counter and slot index; its final value becomes g_driveCount.
            int diskNumber = 0;
            // Byte offset of the current 12-byte entry within the VendorSpecific array; it is
            // rewritten on each loop pass.
            int index = 0;
            // As in the first pass, only ManagementException is caught. Index and cast failures
            // propagate, and g_driveCount is then left as it was.
            try
            {
                // Second WMI pass, over MSStorageDriver_FailurePredictData in root\WMI. Its
                // instances are paired with the first pass's slots purely by enumeration order.
                ManagementObjectSearcher moSearchInfo = new ManagementObjectSearcher("root\\WMI",
                                                            "SELECT * FROM MSStorageDriver_FailurePredictData");
                // One instance per disk; each fills the gb_arraySmartData slot at its position,
                // overwriting that slot's fields only for the ids it finds.
                foreach (ManagementObject moData in moSearchInfo.Get())
                {
                    // The VendorSpecific property cast to a byte array. The loop reads up to byte
                    // 350, so the array must hold at least 351 bytes; a shorter one raises
                    // IndexOutOfRangeException, which propagates to the caller. Every stored
                    // attribute of this disk keeps a reference to this same array.
                    Byte[] arrayRawSmartData = (Byte[])moData.Properties["VendorSpecific"].Value;
                    // Bytes 0 and 1 of VendorSpecific hold the revision; the table that follows has
                    // 30 entries of 12 bytes each, at offsets 0, 12, ..., 348, with id bytes at
                    // 2, 14, ..., 350.
                    for (int i = 0; i < 30; i++)
                    {
                        // Entry i starts at i * 12 in this offset scheme. For i = 3 the offset is
                        // 36, and the id byte checked next is byte 38.
                        index = i * 12;
                        // Dispatches on the entry's id byte. When the same id appears in two
                        // entries, the later entry's offset replaces the earlier one, because each
                        // case assigns unconditionally.
                        switch (arrayRawSmartData[index + 2])
                        {
                            // The ids in this list have no field in DiskSmartAttributes and are
                            // dropped without storing anything.
                            case 0xB9:
                            case 0xBA:
                            case 0xBB:
                            case 0xBC:
                            case 0xBD:
                            case 0xD2:
                            case 0xD5:
                            case 0xD6:
                            case 0xD7:
                            case 0xD8:
                            case 0xD9:
                            case 0xDA:
                            case 0xDB:
                            case 0xE5:
                            case 0xE8:
                            case 0xE9:
                            case 0xEA:
                            case 0xEB:
                            case 0xEC:
                            case 0xED:
                            case 0xEE:
                            case 0xEF:
                            case 0xF3:
                            case 0xF4:
                            case 0xF5:
                            case 0xF6:
                            case 0xF7:
                            case 0xF8:
                            case 0xF9:
                            case 0xFB:
                            case 0xFC:
                            case 0xFD:
                                // Nothing is stored for these ids, so every field keeps its value
                                // from an earlier InitSMARTValues call or its default.
                                break;

                            // Each storing case writes the same pair: the entry offset, to which
                            // the readers add 2 to 8, and the whole array. For example, id 0x01
                            // found in entry 0 stores Offset 0, and the raw-data reader then
                            // combines bytes 7 and 8.
                            case 0x01:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                                gb_arraySmartData[diskNumber].RawReadErrorRate.Offset = index;
                                gb_arraySmartData[diskNumber].RawReadErrorRate.Data = arrayRawSmartData;
                                break;

                            // Stored here, although no public getter case reads
                            // ThroughputPerformance.
                            case 0x02:	//SMART_ATTRIB_THROUGHPUT_PERFORMANCE
                                gb_arraySmartData[diskNumber].ThroughputPerformance.Offset = index;
                                gb_arraySmartData[diskNumber].ThroughputPerformance.Data = arrayRawSmartData;
                                break;

                            // If this id sits in entry 1, Offset is 12, the id byte is 14 and the
                            // raw bytes are 19 and 20.
                            case 0x03:	//SMART_ATTRIB_SPIN_UP_TIME
                                gb_arraySmartData[diskNumber].SpinUpTime.Offset = index;
                                gb_arraySmartData[diskNumber].SpinUpTime.Data = arrayRawSmartData;
                                break;

                            case 0x04:	//SMART_ATTRIB_START_STOP_COUNT
                                gb_arraySmartData[diskNumber].StartStopCount.Offset = index;
                                gb_arraySmartData[diskNumber].StartStopCount.Data = arrayRawSmartData;
                                break;

                            // Feeds the first health factor. Found in entry 4, it gets Offset 48,
                            // with the id at byte 50 and the raw count in bytes 55 and 56.
                            case 0x05:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                                gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset = index;
                                gb_arraySmartData[diskNumber].ReallocationSectorCount.Data = arrayRawSmartData;
                                break;

                            case 0x06:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                                gb_arraySmartData[diskNumber].ReadChannelMargin.Offset = index;
                                gb_arraySmartData[diskNumber].ReadChannelMargin.Data = arrayRawSmartData;
                                break;

                            case 0x07:	//SMART_ATTRIB_SEEK_ERROR_RATE
                                gb_arraySmartData[diskNumber].SeekErrorRate.Offset = index;
                                gb_arraySmartData[diskNumber].SeekErrorRate.Data = arrayRawSmartData;
                                break;

                            case 0x08:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                                gb_arraySmartData[diskNumber].SeekTimePerformance.Offset = index;
                                gb_arraySmartData[diskNumber].SeekTimePerformance.Data = arrayRawSmartData;
                                break;

                            // Found in entry 8, it gets Offset 96;
                            // GetSMARTDataVendorSpecificRawData then reads bytes 103 and 104 for
                            // the hours.
                            case 0x09:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                                gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset = index;
                                gb_arraySmartData[diskNumber].PowerOnHoursCount.Data = arrayRawSmartData;
                                break;

                            // Feeds the spin-retry health factor, whose raw count is doubled.
                            case 0x0A:	//SMART_ATTRIB_SPIN_RETRY_COUNT
                                gb_arraySmartData[diskNumber].SpinRetryCount.Offset = index;
                                gb_arraySmartData[diskNumber].SpinRetryCount.Data = arrayRawSmartData;
                                break;

                            case 0x0B:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                                gb_arraySmartData[diskNumber].RecalibrationRetries.Offset = index;
                                gb_arraySmartData[diskNumber].RecalibrationRetries.Data = arrayRawSmartData;
                                break;

                            case 0x0C:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                                gb_arraySmartData[diskNumber].PowerCycleCount.Offset = index;
                                gb_arraySmartData[diskNumber].PowerCycleCount.Data = arrayRawSmartData;
                                break;

                            // Feeds the last health factor, the one capped at 20.
                            case 0x0D:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE
                                gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset = index;
                                gb_arraySmartData[diskNumber].SoftReadErrorRate.Data = arrayRawSmartData;
                                break;

                            // Feeds the health factor capped at 50.
                            case 0xB8:	//SMART_ATTRIB_END_TO_END_ERROR_RATE
                                gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset = index;
                                gb_arraySmartData[diskNumber].EndToEndErrorRate.Data = arrayRawSmartData;
                                break;

                            // Stored without conversion; only the 0xC2 entry is converted by the
                            // getters.
                            case 0xBE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                                gb_arraySmartData[diskNumber].AirflowTemperature.Offset = index;
                                gb_arraySmartData[diskNumber].AirflowTemperature.Data = arrayRawSmartData;
                                break;

                            case 0xBF:	//SMART_ATTRIB_G_SENSE_ERROR_RATE                        
                                gb_arraySmartData[diskNumber].GSenseErrorRate.Offset = index;
                                gb_arraySmartData[diskNumber].GSenseErrorRate.Data = arrayRawSmartData;
                                break;

                            case 0xC0:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                                gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset = index;
                                gb_arraySmartData[diskNumber].PowerOffRetractCount.Data = arrayRawSmartData;
                                break;

                            case 0xC1:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                                gb_arraySmartData[diskNumber].LoadCycleCount.Offset = index;
                                gb_arraySmartData[diskNumber].LoadCycleCount.Data = arrayRawSmartData;
                                break;

                            // The value and worst getters convert this entry to 100 minus the byte
                            // they read.
                            case 0xC2:	//SMART_ATTRIB_TEMPERATURE
                                gb_arraySmartData[diskNumber].Temperature.Offset = index;
                                gb_arraySmartData[diskNumber].Temperature.Data = arrayRawSmartData;
                                break;

                            case 0xC3:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                                gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset = index;
                                gb_arraySmartData[diskNumber].HardwareEccRecovered.Data = arrayRawSmartData;
                                break;

                            // Feeds a health factor capped at 40.
                            case 0xC4:	//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                                gb_arraySmartData[diskNumber].ReallocationEventCount.Offset = index;
                                gb_arraySmartData[diskNumber].ReallocationEventCount.Data = arrayRawSmartData;
                                break;

                            // Feeds a health factor capped at 40.
                            case 0xC5:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                                gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset = index;
                                gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data = arrayRawSmartData;
                                break;

                            // Feeds a health factor whose raw count is doubled and capped at 70.
                            case 0xC6:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                                gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset = index;
                                gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data = arrayRawSmartData;
                                break;

                            case 0xC7:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                                gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset = index;
                                gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data = arrayRawSmartData;
                                break;

                            case 0xC8:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                                gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset = index;
                                gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data = arrayRawSmartData;
                                break;

                            // Stored in SoftReadErrorRateCount, a different field from the 0x0D
                            // entry the health formula uses.
                            case 0xC9:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                                gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset = index;
                                gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data = arrayRawSmartData;
                                break;

                            case 0xCA:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                                gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset = index;
                                gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data = arrayRawSmartData;
                                break;

                            case 0xCB:	//SMART_ATTRIB_RUN_OUT_CANCEL
                                gb_arraySmartData[diskNumber].RunOutCancel.Offset = index;
                                gb_arraySmartData[diskNumber].RunOutCancel.Data = arrayRawSmartData;
                                break;

                            case 0xCC:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                                gb_arraySmartData[diskNumber].SoftEccCorrection.Offset = index;
                                gb_arraySmartData[diskNumber].SoftEccCorrection.Data = arrayRawSmartData;
                                break;

                            case 0xCD:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                                gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset = index;
                                gb_arraySmartData[diskNumber].ThermalAsperityRate.Data = arrayRawSmartData;
                                break;

                            case 0xCE:	//SMART_ATTRIB_FLYING_HEIGHT
                                gb_arraySmartData[diskNumber].FlyingHeight.Offset = index;
                                gb_arraySmartData[diskNumber].FlyingHeight.Data = arrayRawSmartData;
                                break;

                            case 0xCF:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                                gb_arraySmartData[diskNumber].SpinHighCurrent.Offset = index;
                                gb_arraySmartData[diskNumber].SpinHighCurrent.Data = arrayRawSmartData;
                                break;

                            case 0xD0:	//SMART_ATTRIB_SPIN_BUZZ
                                gb_arraySmartData[diskNumber].SpinBuzz.Offset = index;
                                gb_arraySmartData[diskNumber].SpinBuzz.Data = arrayRawSmartData;
                                break;

                            case 0xD1:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                                gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset = index;
                                gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data = arrayRawSmartData;
                                break;

                            case 0xD3:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                                gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset = index;
                                gb_arraySmartData[diskNumber].VibrationDuringWrite.Data = arrayRawSmartData;
                                break;

                            case 0xD4:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                                gb_arraySmartData[diskNumber].ShockDuringWrite.Offset = index;
                                gb_arraySmartData[diskNumber].ShockDuringWrite.Data = arrayRawSmartData;
                                break;

                            case 0xDC:	//SMART_ATTRIB_DISK_SHIFT
                                gb_arraySmartData[diskNumber].DiskShift.Offset = index;
                                gb_arraySmartData[diskNumber].DiskShift.Data = arrayRawSmartData;
                                break;

                            // A separate field from the 0xBF case above; both ids can be present
                            // in one table.
                            case 0xDD:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                                gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset = index;
                                gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data = arrayRawSmartData;
                                break;

                            case 0xDE:	//SMART_ATTRIB_LOADED_HOURS
                                gb_arraySmartData[diskNumber].LoadedHours.Offset = index;
                                gb_arraySmartData[diskNumber].LoadedHours.Data = arrayRawSmartData;
                                break;

                            case 0xDF:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                                gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset = index;
                                gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data = arrayRawSmartData;
                                break;

                            case 0xE0:	//SMART_ATTRIB_LOAD_FRICTION
                                gb_arraySmartData[diskNumber].LoadFriction.Offset = index;
                                gb_arraySmartData[diskNumber].LoadFriction.Data = arrayRawSmartData;
                                break;

                            // A separate field from the 0xC1 case; both ids can be present in one
                            // table.
                            case 0xE1:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                                gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset = index;
                                gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data = arrayRawSmartData;
                                break;

                            case 0xE2:	//SMART_ATTRIB_LOAD_IN_TIME
                                gb_arraySmartData[diskNumber].LoadInTime.Offset = index;
                                gb_arraySmartData[diskNumber].LoadInTime.Data = arrayRawSmartData;
                                break;

                            case 0xE3:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                                gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset = index;
                                gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data = arrayRawSmartData;
                                break;

                            case 0xE4:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                                gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset = index;
                                gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data = arrayRawSmartData;
                                break;

                            case 0xE6:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                                gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset = index;
                                gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data = arrayRawSmartData;
                                break;

                            // Separate from the 0xC2 entry; the getters read it without
                            // conversion.
                            case 0xE7:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                                gb_arraySmartData[diskNumber].DriveTemperature.Offset = index;
                                gb_arraySmartData[diskNumber].DriveTemperature.Data = arrayRawSmartData;
                                break;

                            case 0xF0:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                                gb_arraySmartData[diskNumber].HeadFlyingHours.Offset = index;
                                gb_arraySmartData[diskNumber].HeadFlyingHours.Data = arrayRawSmartData;
                                break;

                            case 0xF1:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                                gb_arraySmartData[diskNumber].TotalLbaWrite.Offset = index;
                                gb_arraySmartData[diskNumber].TotalLbaWrite.Data = arrayRawSmartData;
                                break;

                            case 0xF2:	//SMART_ATTRIB_TOTAL_LBA_READ
                                gb_arraySmartData[diskNumber].TotalLbaRead.Offset = index;
                                gb_arraySmartData[diskNumber].TotalLbaRead.Data = arrayRawSmartData;
                                break;

                            case 0xFA:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                                gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset = index;
                                gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data = arrayRawSmartData;
                                break;

                            // If this id sits in the last entry, i = 29, Offset is 348, and its
                            // raw bytes are 355 and 356. The reader returns 0 if the array ends
                            // before them.
                            case 0xFE:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                                gb_arraySmartData[diskNumber].FreeFallProtection.Offset = index;
                                gb_arraySmartData[diskNumber].FreeFallProtection.Data = arrayRawSmartData;
                                break;
                            // 0xFF, and every id that has neither a case nor a place in the skip
                            // list, such as 0x00, end here without storing anything.
                            case 0xFF:
                            default:
                                break;
                        }
                    }
                    // Counted even when no id in the table matched a case, so g_driveCount counts
                    // the instances returned, not the disks with recognised attributes.
                    diskNumber++;
                }
            }
            catch (ManagementException err)
            {
                // On failure g_driveCount keeps its previous value, which is -1 after a fresh
                // constructor, so the getters go on rejecting every index.
                g_errorMessage = err.Message;
                return false;
            }
            // Set only after the loop has run over every instance.
            g_driveCount = diskNumber; // total drive count
            // True when at least one instance was processed; this becomes the final result of
            // InitSMARTValues.
            return (diskNumber > 0) ? true : false;
        }

        // HEALTH -> 100% = BEST WORKING, LESS THAN 100% = BAD/WILL FAIL!
        private static int GetMediaHealthPercentValue(int diskNumber)
        {
            // diskNumber indexes gb_arraySmartData by FailurePredictData position. An attribute
            // that was not found has null Data, so GetSmartMediaRawData returns 0 and its factor
            // is 1.00. A disk with none of the seven attributes therefore scores 100.
            int healthValue = 100;
            // Each factor is (100 - min(raw count times multiplier, limit)) / 100. Reallocated
            // sectors and uncorrectable sectors use multiplier 2, as does spin retry; the others
            // use 1. The product of the factors times 100 is truncated to int. For example, a
            // reallocation count of 5 gives 10, so the factor is 0.90; with every other count at 0
            // the result is 90. Because of the cap, a factor never drops below (100 - limit) /
            // 100, for example 0.30 for the limit of 70.
            healthValue = (int)(((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data) * 2), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_SECTOR_COUNT))) / 100) *
                          ((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data) * 2), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_SPIN_RETRY_COUNT))) / 100) *
                          ((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data)), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_END_TO_END_ERROR_RATE))) / 100) *
                          ((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data)), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_REALLOCATION_EVENT_COUNT))) / 100) *
                          ((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data)), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT))) / 100) *
                          ((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data) * 2), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT))) / 100) *
                          ((100.0 - Math.Min((GetSmartMediaRawData(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data)), ((int)SMARTAttributeHealthLimitVendorSpecific.HEALTH_LIMIT_SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT))) / 100) *
                          100); // PERCENT

            // With every factor at its cap the product is 0.3*0.5*0.5*0.6*0.6*0.3*0.8*100 = 0.648.
            // That truncates to 0, and this line then yields 0. A result of 0 or below is
            // reported as 0.
            return (healthValue > 0) ? healthValue : 0;
        }

        /* glue logic: classify the healt status based on the 'actual' returned value */
        private static int GetMediaHealthStatusValue(int diskNumber)
        {
            ManagementObjectSearcher moSearchInfo;
            // Holds the code mapped from the Status string until it is returned.
            int s_Temp_Cmd_Retorno;

            // Only ManagementException is caught here. The catch leads to the 100 at the end, not
            // to -1.
            try
            {
                // Names no namespace, unlike the root\WMI queries, so it runs in the searcher's
                // default scope.
                moSearchInfo = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");

                // Enumerates the disk drives the query returns and stops at the first whose Name
                // matches.
                foreach (ManagementObject moData in moSearchInfo.Get())
                {
                    // Disks are matched by comparing Name with the physical drive name ending in
                    // the index. The loop stops at the first match and returns its code.
                    if (moData["Name"].ToString() == "\\\\.\\PHYSICALDRIVE" + diskNumber.ToString())
                    {
                        // Status is lowercased before the comparison, so "OK", "Ok" and "ok" all
                        // map to 0. Any Status value outside the six listed maps to -1.
                        switch (moData["Status"].ToString().ToLower())
                        {
                            // 0 for an OK status.
                            case "ok":		// OK
                                s_Temp_Cmd_Retorno = 0;
                                break;
                            // 1 for a Degraded status.
                            case "degraded":// notify or warn
                                s_Temp_Cmd_Retorno = 1;
                                break;
                            // 2 for a Stressed status.
                            case "stressed":// warn
                                s_Temp_Cmd_Retorno = 2;
                                break;
                            // 3 for "Pred Fail"; the single space must match exactly after
                            // lowercasing.
                            case "pred fail":		// warn
                                s_Temp_Cmd_Retorno = 3;
                                break;
                            // 4 for an Error status.
                            case "error":	// warn
                                s_Temp_Cmd_Retorno = 4;
                                break;
                            // 5 for a Service status.
                            case "service":	// notify or warn
                                s_Temp_Cmd_Retorno = 5;
                                break;
                            // Any other status text maps to -1, the same code used when no drive
                            // matches.
                            default:
                                s_Temp_Cmd_Retorno = -1;
                                break;
                        }
                        // Returns at the first match; later drives with the same name are not
                        // examined.
                        return s_Temp_Cmd_Retorno;
                    }
                }
                // -1 when no Win32_DiskDrive instance carries the name built from diskNumber, for
                // example "\\.\PHYSICALDRIVE3" for 3. The public wrapper returns the same -1 for
                // an index it rejects.
                return -1; // UNKNOWN (Caption not found)
            }
            catch (ManagementException err)
            {
                // Stores the message and leaves the try, which leads to the 100 below.
                g_errorMessage = err.Message;
            }
            // Reached only after a ManagementException, so 100 marks a failed lookup; it lies
            // outside the codes 0 to 5 and -1 above.
            return 100;
        }

        // RETURN "ACTUAL" VALUE
        private static int GetSmartMediaData(int location, byte[] rawSmartData)
        {
            // Every reader follows the same pattern: one array access inside a try whose catch-all
            // returns 0.
            try
            {
                // Byte at Offset + 2, the same byte GetMediaDriveData matched as the entry's id.
                // For an entry stored at Offset 48, this reads byte 50.
                return rawSmartData[location + 2];
            }
            catch
            {
                // Reached when Data is null because the attribute was not found, or when the index
                // passes the array end; both give 0.
                return 0;
            }
        }

        // RETURN "WORST" VALUE
        private static int GetSmartMediaData_Worst(int location, byte[] rawSmartData)
        {
            // Same try and catch-all pattern as the reader above.
            try
            {
                // Byte at Offset + 3, the byte right after the id byte;
                // GetSMARTDataVendorSpecificStatus returns it.
                return rawSmartData[location + 3];
            }
            catch
            {
                // 0 for an absent attribute, as in the reader above.
                return 0;
            }
        }

        // RETURN "THRESHOLD" VALUE
        private static int GetSmartMediaData_Threshold(int location, byte[] rawSmartData)
        {
            // Same pattern, with one byte further along.
            try
            {
                // Byte at Offset + 4; GetSMARTDataVendorSpecificUnknown returns it.
                return rawSmartData[location + 4];
            }
            catch
            {
                // 0 when Data is null or the index passes the end.
                return 0;
            }
        }

        // RETURN "A VENDOR SPECIFIC" VALUE
        private static int GetSmartMediaData_VendorSpecific(int location, byte[] rawSmartData)
        {
            // Same pattern, with one byte further along.
            try
            {
                // Byte at Offset + 5. GetSMARTDataVendorSpecificValue returns it, or 100 minus it
                // for id 0xC2.
                return rawSmartData[location + 5];
            }
            catch
            {
                // 0 for an absent attribute; the value getter therefore reports "100" for a
                // missing 0xC2 entry.
                return 0;
            }
        }

        // RETURN "RESERVED" VALUE
        private static int GetSmartMediaData_Reserved(int location, byte[] rawSmartData)
        {
            // Same pattern, with one byte further along.
            try
            {
                // Byte at Offset + 6. GetSMARTDataVendorSpecificWorst returns it, or 100 minus it
                // for id 0xC2.
                return rawSmartData[location + 6];
            }
            catch
            {
                // 0 when Data is null or the index passes the end.
                return 0;
            }
        }

        // RETURN "RAW DATA" VALUE
        private static int GetSmartMediaRawData(int location, byte[] rawSmartData)
        {
            // Reads two bytes, so an array ending after byte + 7 but before byte + 8 also lands in
            // the catch and gives 0.
            try
            {
                // Little-endian pair: byte + 7 is the low half and byte + 8 the high half. Bytes
                // 0x2C and 0x01 give 44 + 256 = 300. Only these two bytes are read, so results
                // range from 0 to 65535. The health formula and GetSMARTDataVendorSpecificRawData
                // both use this value.
                return rawSmartData[location + 7] + (256 * rawSmartData[location + 8]);
            }
            catch
            {
                // An absent attribute reads as 0 here, which the health formula turns into a
                // factor of 1.00.
                return 0;
            }
        }

        /******************************************
         * PUBLIC METHODS
         * ****************************************/

        public void Dispose()
        {
            // Releases nothing: it only suppresses finalization, and the static tables keep their
            // contents for later handlers.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs both WMI passes in order and must be called before any getter returns data. Returns
        /// false when the first pass fails or finds no instance; the second pass is then not run.
        /// Otherwise it returns the second pass's result, and that pass sets g_driveCount.
        /// </summary>
        public bool InitSMARTValues()
        {
            // The early return keeps g_driveCount at its previous value, which is -1 after a fresh
            // constructor.
            if (!GetOperativeSystemDriveInformation()) return false;
            // Fills gb_arraySmartData and, when it succeeds, sets g_driveCount.
            return GetMediaDriveData();
        }

        /// <summary>
        /// Returns the message of the last ManagementException caught since construction, or null
        /// if there was none.
        /// </summary>
        public string GetSMARTErrorMessage()
        {
            return g_errorMessage;
        }

        /// <summary>
        /// Returns -1 until the FailurePredictData pass completes; after that, the number of
        /// instances it processed.
        /// </summary>
        public int GetSMARTDiskCount()
        {
            return g_driveCount;
        }

        /// <summary>
        /// Returns the health score, 0 to 100, for an accepted index, or -1 for an index the guard
        /// rejects.
        /// </summary>
        public int GetSMARTHealthPercentValue(int diskNumber)
        {
            // The same bounds test as every index-taking getter; with g_driveCount at -1 it
            // rejects all indexes.
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return GetMediaHealthPercentValue(diskNumber);
            return -1;
        }

        /// <summary>
        /// Returns the status code from Win32_DiskDrive: 0 to 5 for the known statuses, -1 for an
        /// unknown status, a missing drive or a rejected index, and 100 after a
        /// ManagementException.
        /// </summary>
        public int GetSMARTHealthStatusValue(int diskNumber)
        {
            // The bound comes from the FailurePredictData count, while GetMediaHealthStatusValue
            // treats diskNumber as a physical drive number; this range test is the only link
            // between the two numberings.
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return GetMediaHealthStatusValue(diskNumber);
            return -1;
        }

        /// <summary>
        /// Returns the InstanceName string stored by the first WMI pass, or null for a rejected
        /// index.
        /// </summary>
        public string GetSMARTDataDiskName(int diskNumber)
        {
            // The guard uses g_driveCount from the second pass, while this table was filled by the
            // first; both passes index by enumeration position.
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return g_arrayDiskName[diskNumber];
            return null;
        }

        /// <summary>
        /// Returns the stored Checksum text, or "NA" for a rejected index.
        /// </summary>
        public string GetSMARTDataCheckSum(int diskNumber)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return g_arrayCheckSum[diskNumber];
            return "NA";
        }

        /// <summary>
        /// Returns the stored SelfTestStatus, or -1 for a rejected index.
        /// </summary>
        public int GetSMARTDataSelfTestStatus(int diskNumber)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return g_arraySelfTestStatus[diskNumber];
            return -1;
        }

        /// <summary>
        /// Returns the stored SmartCapability text, or "NA" for a rejected index.
        /// </summary>
        public string GetSMARTDataSmartCapability(int diskNumber)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return g_arraySmartCapability[diskNumber];
            return "NA";
        }

        /// <summary>
        /// Returns the stored TotalTime, or 0 for a rejected index, so a result of 0 does not show
        /// by itself that the index was accepted.
        /// </summary>
        public int GetSMARTDataTotalTime(int diskNumber)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                return g_arrayTotalTime[diskNumber];
            return 0;
        }

        // BASED UPON SELF-MONITORING, ANALYSIS, AND REPORT TECHNOLOGY (S.M.A.R.T.) SPECIFICATION
        // FOR THE AT ATTACHMENT INTERFACE (ANSI X3.285-1996 & ANSI X3D2001-200xD REV 0.0 2002-03-07)
        public string GetSMARTDataVendorSpecificID(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            // Maps an attribute to its field and returns the byte at Offset + 2 as text. A
            // rejected index skips the switch and returns "NA" from the final line. The attributes
            // without a case, SMART_ATTRIB_INVALID and SMART_ATTRIB_THROUGHPUT_PERFORMANCE, return
            // "NA" from default.
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    // For a stored entry, the byte at Offset + 2 is the id byte GetMediaDriveData
                    // switched on; an absent attribute yields "0".
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        int smartAttribRawReadErrorRate = GetSmartMediaData(gb_arraySmartData[diskNumber].RawReadErrorRate.Offset, gb_arraySmartData[diskNumber].RawReadErrorRate.Data);
                        return smartAttribRawReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        int smartAttribSpinUpTime = GetSmartMediaData(gb_arraySmartData[diskNumber].SpinUpTime.Offset, gb_arraySmartData[diskNumber].SpinUpTime.Data);
                        return smartAttribSpinUpTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:	//SMART_ATTRIB_START_STOP_COUNT
                        int smartAttribStartStopCount = GetSmartMediaData(gb_arraySmartData[diskNumber].StartStopCount.Offset, gb_arraySmartData[diskNumber].StartStopCount.Data);
                        return smartAttribStartStopCount.ToString();
                    // Reads the ReallocationSectorCount field; passing the ReallocationSectorCount
                    // alias lands here too.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        int smartAttribReallocationSectorCount = GetSmartMediaData(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data);
                        return smartAttribReallocationSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        int smartAttribReadChannelMargin = GetSmartMediaData(gb_arraySmartData[diskNumber].ReadChannelMargin.Offset, gb_arraySmartData[diskNumber].ReadChannelMargin.Data);
                        return smartAttribReadChannelMargin.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:	// SMART_ATTRIB_SEEK_ERROR_RATE
                        int smartAttribSeekErrorRate = GetSmartMediaData(gb_arraySmartData[diskNumber].SeekErrorRate.Offset, gb_arraySmartData[diskNumber].SeekErrorRate.Data);
                        return smartAttribSeekErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        int smartAttribSeekTimePerformance = GetSmartMediaData(gb_arraySmartData[diskNumber].SeekTimePerformance.Offset, gb_arraySmartData[diskNumber].SeekTimePerformance.Data);
                        return smartAttribSeekTimePerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        int smartAttribPowerOnHoursCount = GetSmartMediaData(gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset, gb_arraySmartData[diskNumber].PowerOnHoursCount.Data);
                        return smartAttribPowerOnHoursCount.ToString();
                    // Passing the SpinRetryCount alias lands here too, since it has the value
                    // 0x0A.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:	// SMART_ATTRIB_SPIN_RETRY_COUNT
                        int smartAttribSpinRetryCount = GetSmartMediaData(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data);
                        return smartAttribSpinRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        int smartAttribRecalibrationRetries = GetSmartMediaData(gb_arraySmartData[diskNumber].RecalibrationRetries.Offset, gb_arraySmartData[diskNumber].RecalibrationRetries.Data);
                        return smartAttribRecalibrationRetries.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	// SMART_ATTRIB_POWER_CYCLE_COUNT
                        int smartAttribPowerCycleCount = GetSmartMediaData(gb_arraySmartData[diskNumber].PowerCycleCount.Offset, gb_arraySmartData[diskNumber].PowerCycleCount.Data);
                        return smartAttribPowerCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:	// SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        int smartAttribSoftReadErrorRate = GetSmartMediaData(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data);
                        return smartAttribSoftReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	// SMART_ATTRIB_END_TO_END_ERROR_RATE
                        int smartAttribEndToEndErrorRate = GetSmartMediaData(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data);
                        return smartAttribEndToEndErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        int smartAttribAirflowTemperature = GetSmartMediaData(gb_arraySmartData[diskNumber].AirflowTemperature.Offset, gb_arraySmartData[diskNumber].AirflowTemperature.Data);
                        return smartAttribAirflowTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:	//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        int smartAttribGsenseErrorRate = GetSmartMediaData(gb_arraySmartData[diskNumber].GSenseErrorRate.Offset, gb_arraySmartData[diskNumber].GSenseErrorRate.Data);
                        return smartAttribGsenseErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        int smartAttribPowerOffRetractCount = GetSmartMediaData(gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCount.Data);
                        return smartAttribPowerOffRetractCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        int smartAttribLoadCycleCount = GetSmartMediaData(gb_arraySmartData[diskNumber].LoadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadCycleCount.Data);
                        return smartAttribLoadCycleCount.ToString();
                    // Here the 0xC2 byte is returned unchanged, unlike in the value and worst
                    // getters.
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:		//SMART_ATTRIB_TEMPERATURE
                        int smartAttribTemperature = GetSmartMediaData(gb_arraySmartData[diskNumber].Temperature.Offset, gb_arraySmartData[diskNumber].Temperature.Data);
                        return smartAttribTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        int smartAttribHardwareEccRecovered = GetSmartMediaData(gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset, gb_arraySmartData[diskNumber].HardwareEccRecovered.Data);
                        return smartAttribHardwareEccRecovered.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:	// SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        int smartAttribReallocationEventCount = GetSmartMediaData(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data);
                        return smartAttribReallocationEventCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        int smartAttribCurrentPendingSectorCount = GetSmartMediaData(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data);
                        return smartAttribCurrentPendingSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        int smartAttribUncorrectableSectorCount = GetSmartMediaData(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data);
                        return smartAttribUncorrectableSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        int smartAttribUltradmaCrcErrorCount = GetSmartMediaData(gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset, gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data);
                        return smartAttribUltradmaCrcErrorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        int smartAttribMultiZoneErrorRate = GetSmartMediaData(gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset, gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data);
                        return smartAttribMultiZoneErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                        int smartAttribSoftReadErrorRateCount = GetSmartMediaData(gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data);
                        return smartAttribSoftReadErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        int smartAttribDataAddressMarkErrors = GetSmartMediaData(gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset, gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data);
                        return smartAttribDataAddressMarkErrors.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        int smartAttribRunOutCancel = GetSmartMediaData(gb_arraySmartData[diskNumber].RunOutCancel.Offset, gb_arraySmartData[diskNumber].RunOutCancel.Data);
                        return smartAttribRunOutCancel.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        int smartAttribSoftEccCorrection = GetSmartMediaData(gb_arraySmartData[diskNumber].SoftEccCorrection.Offset, gb_arraySmartData[diskNumber].SoftEccCorrection.Data);
                        return smartAttribSoftEccCorrection.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        int smartAttribThermalAsperityRate = GetSmartMediaData(gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset, gb_arraySmartData[diskNumber].ThermalAsperityRate.Data);
                        return smartAttribThermalAsperityRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        int smartAttribFlyingHeight = GetSmartMediaData(gb_arraySmartData[diskNumber].FlyingHeight.Offset, gb_arraySmartData[diskNumber].FlyingHeight.Data);
                        return smartAttribFlyingHeight.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        int smartAttribSpinHighCurrent = GetSmartMediaData(gb_arraySmartData[diskNumber].SpinHighCurrent.Offset, gb_arraySmartData[diskNumber].SpinHighCurrent.Data);
                        return smartAttribSpinHighCurrent.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        int smartAttribSpinBuzz = GetSmartMediaData(gb_arraySmartData[diskNumber].SpinBuzz.Offset, gb_arraySmartData[diskNumber].SpinBuzz.Data);
                        return smartAttribSpinBuzz.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        int smartAttribOfflineSeekPerformance = GetSmartMediaData(gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset, gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data);
                        return smartAttribOfflineSeekPerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        int smartAttribVibrationDuringWrite = GetSmartMediaData(gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset, gb_arraySmartData[diskNumber].VibrationDuringWrite.Data);
                        return smartAttribVibrationDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        int smartAttribShockDuringWrite = GetSmartMediaData(gb_arraySmartData[diskNumber].ShockDuringWrite.Offset, gb_arraySmartData[diskNumber].ShockDuringWrite.Data);
                        return smartAttribShockDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        int smartAttribDiskShift = GetSmartMediaData(gb_arraySmartData[diskNumber].DiskShift.Offset, gb_arraySmartData[diskNumber].DiskShift.Data);
                        return smartAttribDiskShift.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        int smartAttribGsenseErrorRateCount = GetSmartMediaData(gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset, gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data);
                        return smartAttribGsenseErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	//SMART_ATTRIB_LOADED_HOURS
                        int smartAttribLoadedHours = GetSmartMediaData(gb_arraySmartData[diskNumber].LoadedHours.Offset, gb_arraySmartData[diskNumber].LoadedHours.Data);
                        return smartAttribLoadedHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        int smartAttribLoadUnloadRetryCount = GetSmartMediaData(gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data);
                        return smartAttribLoadUnloadRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:	//SMART_ATTRIB_LOAD_FRICTION
                        int smartAttribLoadFriction = GetSmartMediaData(gb_arraySmartData[diskNumber].LoadFriction.Offset, gb_arraySmartData[diskNumber].LoadFriction.Data);
                        return smartAttribLoadFriction.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        int smartAttribLoadUnloadCycleCount = GetSmartMediaData(gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data);
                        return smartAttribLoadUnloadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	// SMART_ATTRIB_LOAD_IN_TIME
                        int smartAttribLoadInTime = GetSmartMediaData(gb_arraySmartData[diskNumber].LoadInTime.Offset, gb_arraySmartData[diskNumber].LoadInTime.Data);
                        return smartAttribLoadInTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        int smartAttribTorqueAmplificationCount = GetSmartMediaData(gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset, gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data);
                        return smartAttribTorqueAmplificationCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        int smartAttribPowerOffRetractCycle = GetSmartMediaData(gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data);
                        return smartAttribPowerOffRetractCycle.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        int smartAttribGmrHeadAmplitude = GetSmartMediaData(gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset, gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data);
                        return smartAttribGmrHeadAmplitude.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                        int smartAttribDriveTemperature = GetSmartMediaData(gb_arraySmartData[diskNumber].DriveTemperature.Offset, gb_arraySmartData[diskNumber].DriveTemperature.Data);
                        return smartAttribDriveTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                        int smartAttribHeadFlyingHours = GetSmartMediaData(gb_arraySmartData[diskNumber].HeadFlyingHours.Offset, gb_arraySmartData[diskNumber].HeadFlyingHours.Data);
                        return smartAttribHeadFlyingHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        int smartAttribTotalLbaWrite = GetSmartMediaData(gb_arraySmartData[diskNumber].TotalLbaWrite.Offset, gb_arraySmartData[diskNumber].TotalLbaWrite.Data);
                        return smartAttribTotalLbaWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:	//SMART_ATTRIB_TOTAL_LBA_READ
                        int smartAttribTotalLbaRead = GetSmartMediaData(gb_arraySmartData[diskNumber].TotalLbaRead.Offset, gb_arraySmartData[diskNumber].TotalLbaRead.Data);
                        return smartAttribTotalLbaRead.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        int smartAttribReadErrorRetryRate = GetSmartMediaData(gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset, gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data);
                        return smartAttribReadErrorRetryRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        int smartAttribFreeFallProtection = GetSmartMediaData(gb_arraySmartData[diskNumber].FreeFallProtection.Offset, gb_arraySmartData[diskNumber].FreeFallProtection.Data);
                        return smartAttribFreeFallProtection.ToString();
                    // Reached for SMART_ATTRIB_INVALID and SMART_ATTRIB_THROUGHPUT_PERFORMANCE,
                    // and for any integer cast to the enum that matches no member.
                    default:
                        return "NA";
                }
            // Reached only when the index check fails.
            return "NA";
        }
        
		/// <summary>
		/// Returns fixed English text for the attribute and reads no disk bytes. The index must
		/// still pass the g_driveCount check, so every call returns "Unknown" until InitSMARTValues
		/// has succeeded.
		/// </summary>
		public string GetSMARTDataVendorSpecificDescription(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        // This case returns a phrase about the value instead of the attribute name
                        // the other cases return.
                        return "Vendor specific raw value.";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        return "Spin-Up Time";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:		//SMART_ATTRIB_START_STOP_COUNT
                        return "Start/Stop Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:		//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        return "Reallocation Sector Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        return "Read Channel Margin";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:		// SMART_ATTRIB_SEEK_ERROR_RATE
                        return "Seek Error Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        return "Seek Time Performance";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        return "Power On Hours Count - Older definition is 'Power on Time'";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:		// SMART_ATTRIB_SPIN_RETRY_COUNT
                        return "Spin Retry Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        return "Recalibration Retries";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                        return "Device Power Cycle Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:		// SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        return "Soft Read Error Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	//SMART_ATTRIB_END_TO_END_ERROR_RATE
                        return "End-to-End Error Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        return "Airflow Temperature/Temperature Difference from Case";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:		//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        return "G-sense Error Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        return "Power-Off Retract Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:		//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        return "Load Cycle Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:		//SMART_ATTRIB_TEMPERATURE
                        return "Temperature/Temperature Celsius";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        return "Hardware ECC Recovered";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:		//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        return "Reallocation Event Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        return "Current Pending Sector Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        return "(Offline) Uncorrectable Sector Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        return "UltraDMA CRC Error Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        return "Multi-Zone Error Rate/Write Error Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                        return "Soft Read Error Rate/Off-Track Errors";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        // The 0xCA text begins with the same words as the 0xC9 text two cases
                        // above, so the leading words alone do not tell them apart.
                        return "Soft Read Error Rate/TA Increase Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        return "Run Out Cancel";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        return "Soft ECC Correction";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        return "Thermal Asperity Rate/Thermal Asperity/G-force/Thermal Asperity Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        return "Flying Height";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        return "Spin High Current";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        return "Spin Buzz";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        return "Offline Seek Performance";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        return "Vibration During Write";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        return "Shock During Write";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        return "Disk Shift";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        // Differs from the 0xBF text only in the case of one letter.
                        return "G-Sense Error Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	//SMART_ATTRIB_LOADED_HOURS
                        return "Loaded Hours";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:		//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        return "Load/Unload Retry Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:			//SMART_ATTRIB_LOAD_FRICTION
                        return "Load Friction";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        return "Load/Unload Cycle Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	// SMART_ATTRIB_LOAD_IN_TIME
                        return "Load 'In'-time";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        return "Torque Amplification Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        return "Power-off Retract Cycle/Aerodynamically unloading snapping";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:		//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        return "GMR Head Amplitude";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:		//SMART_ATTRIB_DRIVE_TEMPERATURE
                        // 0xE7 returns "Temperature", while 0xC2 returns "Temperature/Temperature
                        // Celsius".
                        return "Temperature";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:		//SMART_ATTRIB_HEAD_FLYING_HOURS
                        return "Head Flying Hours/Transfer Error Count";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        return "Total LBA's Written";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:		//SMART_ATTRIB_TOTAL_LBA_READ
                        return "Total LBA's Read";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        return "Read Error Retry Rate";
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        return "Free Fall Protection";
                    default:
                        // The text for SMART_ATTRIB_INVALID, SMART_ATTRIB_THROUGHPUT_PERFORMANCE
                        // and values that match no member.
                        return "Unknown";
                }
            // The text for a rejected index.
            return "Unknown";
        }
        
		/// <summary>
		/// Returns as text the byte at Offset + 3 of the chosen attribute's entry, read through
		/// GetSmartMediaData_Worst. An absent attribute gives "0"; a rejected index or an attribute
		/// without a case gives "NA".
		/// </summary>
		public string GetSMARTDataVendorSpecificStatus(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        // Offset + 3 is the byte right after the entry's id byte; for an entry at
                        // Offset 12 it is byte 15.
                        int smartAttribRawReadErrorRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].RawReadErrorRate.Offset, gb_arraySmartData[diskNumber].RawReadErrorRate.Data);
                        return smartAttribRawReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        int smartAttribSpinUpTime = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SpinUpTime.Offset, gb_arraySmartData[diskNumber].SpinUpTime.Data);
                        return smartAttribSpinUpTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:	//SMART_ATTRIB_START_STOP_COUNT
                        int smartAttribStartStopCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].StartStopCount.Offset, gb_arraySmartData[diskNumber].StartStopCount.Data);
                        return smartAttribStartStopCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        // Passing the ReallocationSectorCount alias also lands here.
                        int smartAttribReallocationSectorCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data);
                        return smartAttribReallocationSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        int smartAttribReadChannelMargin = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].ReadChannelMargin.Offset, gb_arraySmartData[diskNumber].ReadChannelMargin.Data);
                        return smartAttribReadChannelMargin.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:		//SMART_ATTRIB_SEEK_ERROR_RATE
                        int smartAttribSeekErrorRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SeekErrorRate.Offset, gb_arraySmartData[diskNumber].SeekErrorRate.Data);
                        return smartAttribSeekErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        int smartAttribSeekTimePerformance = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SeekTimePerformance.Offset, gb_arraySmartData[diskNumber].SeekTimePerformance.Data);
                        return smartAttribSeekTimePerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        int smartAttribPowerOnHoursCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset, gb_arraySmartData[diskNumber].PowerOnHoursCount.Data);
                        return smartAttribPowerOnHoursCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:	//SMART_ATTRIB_SPIN_RETRY_COUNT
                        int smartAttribSpinRetryCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data);
                        return smartAttribSpinRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        int smartAttribRecalibrationRetries = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].RecalibrationRetries.Offset, gb_arraySmartData[diskNumber].RecalibrationRetries.Data);
                        return smartAttribRecalibrationRetries.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                        int smartAttribPowerCycleCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].PowerCycleCount.Offset, gb_arraySmartData[diskNumber].PowerCycleCount.Data);
                        return smartAttribPowerCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:	// SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        int smartAttribSoftReadErrorRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data);
                        return smartAttribSoftReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	// SMART_ATTRIB_END_TO_END_ERROR_RATE
                        int smartAttribEndToEndErrorRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data);
                        return smartAttribEndToEndErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        int smartAttribAirflowTemperature = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].AirflowTemperature.Offset, gb_arraySmartData[diskNumber].AirflowTemperature.Data);
                        return smartAttribAirflowTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:	//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        int smartAttribGsenseErrorRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].GSenseErrorRate.Offset, gb_arraySmartData[diskNumber].GSenseErrorRate.Data);
                        return smartAttribGsenseErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        int smartAttribPowerOffRetractCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCount.Data);
                        return smartAttribPowerOffRetractCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        int smartAttribLoadCycleCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].LoadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadCycleCount.Data);
                        return smartAttribLoadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:	//SMART_ATTRIB_TEMPERATURE
                        // No conversion for 0xC2 here; only the value and worst getters subtract
                        // from 100.
                        int smartAttribTemperature = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].Temperature.Offset, gb_arraySmartData[diskNumber].Temperature.Data);
                        return smartAttribTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        int smartAttribHardwareEccRecovered = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset, gb_arraySmartData[diskNumber].HardwareEccRecovered.Data);
                        return smartAttribHardwareEccRecovered.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:	//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        int smartAttribReallocationEventCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data);
                        return smartAttribReallocationEventCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        int smartAttribCurrentPendingSectorCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data);
                        return smartAttribCurrentPendingSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        int smartAttribUncorrectableSectorCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data);
                        return smartAttribUncorrectableSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        int smartAttribUltradmaCrcErrorCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset, gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data);
                        return smartAttribUltradmaCrcErrorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        int smartAttribMultiZoneErrorRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset, gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data);
                        return smartAttribMultiZoneErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                        int smartAttribSoftReadErrorRateCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data);
                        return smartAttribSoftReadErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        int smartAttribDataAddressMarkErrors = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset, gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data);
                        return smartAttribDataAddressMarkErrors.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        int smartAttribRunOutCancel = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].RunOutCancel.Offset, gb_arraySmartData[diskNumber].RunOutCancel.Data);
                        return smartAttribRunOutCancel.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        int smartAttribSoftEccCorrection = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SoftEccCorrection.Offset, gb_arraySmartData[diskNumber].SoftEccCorrection.Data);
                        return smartAttribSoftEccCorrection.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        int smartAttribThermalAsperityRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset, gb_arraySmartData[diskNumber].ThermalAsperityRate.Data);
                        return smartAttribThermalAsperityRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        int smartAttribFlyingHeight = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].FlyingHeight.Offset, gb_arraySmartData[diskNumber].FlyingHeight.Data);
                        return smartAttribFlyingHeight.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        int smartAttribSpinHighCurrent = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SpinHighCurrent.Offset, gb_arraySmartData[diskNumber].SpinHighCurrent.Data);
                        return smartAttribSpinHighCurrent.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        int smartAttribSpinBuzz = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].SpinBuzz.Offset, gb_arraySmartData[diskNumber].SpinBuzz.Data);
                        return smartAttribSpinBuzz.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        int smartAttribOfflineSeekPerformance = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset, gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data);
                        return smartAttribOfflineSeekPerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        int smartAttribVibrationDuringWrite = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset, gb_arraySmartData[diskNumber].VibrationDuringWrite.Data);
                        return smartAttribVibrationDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        int smartAttribShockDuringWrite = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].ShockDuringWrite.Offset, gb_arraySmartData[diskNumber].ShockDuringWrite.Data);
                        return smartAttribShockDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        int smartAttribDiskShift = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].DiskShift.Offset, gb_arraySmartData[diskNumber].DiskShift.Data);
                        return smartAttribDiskShift.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        int smartAttribGsenseErrorRateCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset, gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data);
                        return smartAttribGsenseErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	//SMART_ATTRIB_LOADED_HOURS
                        int smartAttribLoadedHours = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].LoadedHours.Offset, gb_arraySmartData[diskNumber].LoadedHours.Data);
                        return smartAttribLoadedHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        int smartAttribLoadUnloadRetryCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data);
                        return smartAttribLoadUnloadRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:	// SMART_ATTRIB_LOAD_FRICTION
                        int smartAttribLoadFriction = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].LoadFriction.Offset, gb_arraySmartData[diskNumber].LoadFriction.Data);
                        return smartAttribLoadFriction.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        int smartAttribLoadUnloadCycleCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data);
                        return smartAttribLoadUnloadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	//SMART_ATTRIB_LOAD_IN_TIME
                        int smartAttribLoadInTime = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].LoadInTime.Offset, gb_arraySmartData[diskNumber].LoadInTime.Data);
                        return smartAttribLoadInTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        int smartAttribTorqueAmplificationCount = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset, gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data);
                        return smartAttribTorqueAmplificationCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        int smartAttribPowerOffRetractCycle = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data);
                        return smartAttribPowerOffRetractCycle.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        int smartAttribGmrHeadAmplitude = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset, gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data);
                        return smartAttribGmrHeadAmplitude.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                        int smartAttribDriveTemperature = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].DriveTemperature.Offset, gb_arraySmartData[diskNumber].DriveTemperature.Data);
                        return smartAttribDriveTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                        int smartAttribHeadFlyingHours = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].HeadFlyingHours.Offset, gb_arraySmartData[diskNumber].HeadFlyingHours.Data);
                        return smartAttribHeadFlyingHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        int smartAttribTotalLbaWrite = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].TotalLbaWrite.Offset, gb_arraySmartData[diskNumber].TotalLbaWrite.Data);
                        return smartAttribTotalLbaWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:	//SMART_ATTRIB_TOTAL_LBA_READ
                        int smartAttribTotalLbaRead = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].TotalLbaRead.Offset, gb_arraySmartData[diskNumber].TotalLbaRead.Data);
                        return smartAttribTotalLbaRead.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        int smartAttribReadErrorRetryRate = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset, gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data);
                        return smartAttribReadErrorRetryRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        int smartAttribFreeFallProtection = GetSmartMediaData_Worst(gb_arraySmartData[diskNumber].FreeFallProtection.Offset, gb_arraySmartData[diskNumber].FreeFallProtection.Data);
                        return smartAttribFreeFallProtection.ToString();
                    default:
                        // Default for attributes without a case, including
                        // SMART_ATTRIB_THROUGHPUT_PERFORMANCE.
                        return "NA";
                }
            // Reached only when the index check fails.
            return "NA";
        }
        
		/// <summary>
		/// Returns as text the byte at Offset + 4, read through GetSmartMediaData_Threshold, with
		/// the same fallbacks as the other attribute getters.
		/// </summary>
		public string GetSMARTDataVendorSpecificUnknown(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:		//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        // Offset + 4 is two bytes past the id byte; for an entry at Offset 24 it
                        // is byte 28.
                        int smartAttribRawReadErrorRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].RawReadErrorRate.Offset, gb_arraySmartData[diskNumber].RawReadErrorRate.Data);
                        return smartAttribRawReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        int smartAttribSpinUpTime = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SpinUpTime.Offset, gb_arraySmartData[diskNumber].SpinUpTime.Data);
                        return smartAttribSpinUpTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:	//SMART_ATTRIB_START_STOP_COUNT
                        int smartAttribStartStopCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].StartStopCount.Offset, gb_arraySmartData[diskNumber].StartStopCount.Data);
                        return smartAttribStartStopCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        int smartAttribReallocationSectorCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data);
                        return smartAttribReallocationSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        int smartAttribReadChannelMargin = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].ReadChannelMargin.Offset, gb_arraySmartData[diskNumber].ReadChannelMargin.Data);
                        return smartAttribReadChannelMargin.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:		//SMART_ATTRIB_SEEK_ERROR_RATE
                        int smartAttribSeekErrorRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SeekErrorRate.Offset, gb_arraySmartData[diskNumber].SeekErrorRate.Data);
                        return smartAttribSeekErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        int smartAttribSeekTimePerformance = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SeekTimePerformance.Offset, gb_arraySmartData[diskNumber].SeekTimePerformance.Data);
                        return smartAttribSeekTimePerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        int smartAttribPowerOnHoursCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset, gb_arraySmartData[diskNumber].PowerOnHoursCount.Data);
                        return smartAttribPowerOnHoursCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:	//SMART_ATTRIB_SPIN_RETRY_COUNT
                        int smartAttribSpinRetryCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data);
                        return smartAttribSpinRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        int smartAttribRecalibrationRetries = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].RecalibrationRetries.Offset, gb_arraySmartData[diskNumber].RecalibrationRetries.Data);
                        return smartAttribRecalibrationRetries.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                        int smartAttribPowerCycleCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].PowerCycleCount.Offset, gb_arraySmartData[diskNumber].PowerCycleCount.Data);
                        return smartAttribPowerCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        int smartAttribSoftReadErrorRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data);
                        return smartAttribSoftReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	//SMART_ATTRIB_END_TO_END_ERROR_RATE
                        int smartAttribEndToEndErrorRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data);
                        return smartAttribEndToEndErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        int smartAttribAirflowTemperature = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].AirflowTemperature.Offset, gb_arraySmartData[diskNumber].AirflowTemperature.Data);
                        return smartAttribAirflowTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:	//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        int smartAttribGsenseErrorRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].GSenseErrorRate.Offset, gb_arraySmartData[diskNumber].GSenseErrorRate.Data);
                        return smartAttribGsenseErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        int smartAttribPowerOffRetractCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCount.Data);
                        return smartAttribPowerOffRetractCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        int smartAttribLoadCycleCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].LoadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadCycleCount.Data);
                        return smartAttribLoadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:	//SMART_ATTRIB_TEMPERATURE
                        // The 0xC2 byte is returned unchanged here.
                        int smartAttribTemperature = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].Temperature.Offset, gb_arraySmartData[diskNumber].Temperature.Data);
                        return smartAttribTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        int smartAttribHardwareEccRecovered = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset, gb_arraySmartData[diskNumber].HardwareEccRecovered.Data);
                        return smartAttribHardwareEccRecovered.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:	//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        int smartAttribReallocationEventCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data);
                        return smartAttribReallocationEventCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        int smartAttribCurrentPendingSectorCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data);
                        return smartAttribCurrentPendingSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        int smartAttribUncorrectableSectorCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data);
                        return smartAttribUncorrectableSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        int smartAttribUltradmaCrcErrorCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset, gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data);
                        return smartAttribUltradmaCrcErrorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        int smartAttribMultiZoneErrorRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset, gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data);
                        return smartAttribMultiZoneErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                        int smartAttribSoftReadErrorRateCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data);
                        return smartAttribSoftReadErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        int smartAttribDataAddressMarkErrors = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset, gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data);
                        return smartAttribDataAddressMarkErrors.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        int smartAttribRunOutCancel = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].RunOutCancel.Offset, gb_arraySmartData[diskNumber].RunOutCancel.Data);
                        return smartAttribRunOutCancel.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        int smartAttribSoftEccCorrection = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SoftEccCorrection.Offset, gb_arraySmartData[diskNumber].SoftEccCorrection.Data);
                        return smartAttribSoftEccCorrection.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        int smartAttribThermalAsperityRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset, gb_arraySmartData[diskNumber].ThermalAsperityRate.Data);
                        return smartAttribThermalAsperityRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        int smartAttribFlyingHeight = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].FlyingHeight.Offset, gb_arraySmartData[diskNumber].FlyingHeight.Data);
                        return smartAttribFlyingHeight.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        int smartAttribSpinHighCurrent = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SpinHighCurrent.Offset, gb_arraySmartData[diskNumber].SpinHighCurrent.Data);
                        return smartAttribSpinHighCurrent.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        int smartAttribSpinBuzz = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].SpinBuzz.Offset, gb_arraySmartData[diskNumber].SpinBuzz.Data);
                        return smartAttribSpinBuzz.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        int smartAttribOfflineSeekPerformance = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset, gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data);
                        return smartAttribOfflineSeekPerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        int smartAttribVibrationDuringWrite = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset, gb_arraySmartData[diskNumber].VibrationDuringWrite.Data);
                        return smartAttribVibrationDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        int smartAttribShockDuringWrite = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].ShockDuringWrite.Offset, gb_arraySmartData[diskNumber].ShockDuringWrite.Data);
                        return smartAttribShockDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        int smartAttribDiskShift = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].DiskShift.Offset, gb_arraySmartData[diskNumber].DiskShift.Data);
                        return smartAttribDiskShift.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        int smartAttribGsenseErrorRateCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset, gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data);
                        return smartAttribGsenseErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	//SMART_ATTRIB_LOADED_HOURS
                        int smartAttribLoadedHours = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].LoadedHours.Offset, gb_arraySmartData[diskNumber].LoadedHours.Data);
                        return smartAttribLoadedHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        int smartAttribLoadUnloadRetryCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data);
                        return smartAttribLoadUnloadRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:	// SMART_ATTRIB_LOAD_FRICTION
                        int smartAttribLoadFriction = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].LoadFriction.Offset, gb_arraySmartData[diskNumber].LoadFriction.Data);
                        return smartAttribLoadFriction.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        int smartAttribLoadUnloadCycleCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data);
                        return smartAttribLoadUnloadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	// SMART_ATTRIB_LOAD_IN_TIME
                        int smartAttribLoadInTime = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].LoadInTime.Offset, gb_arraySmartData[diskNumber].LoadInTime.Data);
                        return smartAttribLoadInTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        int smartAttribTorqueAmplificationCount = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset, gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data);
                        return smartAttribTorqueAmplificationCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        int smartAttribPowerOffRetractCycle = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data);
                        return smartAttribPowerOffRetractCycle.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        int smartAttribGmrHeadAmplitude = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset, gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data);
                        return smartAttribGmrHeadAmplitude.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                        int smartAttribDriveTemperature = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].DriveTemperature.Offset, gb_arraySmartData[diskNumber].DriveTemperature.Data);
                        return smartAttribDriveTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                        int smartAttribHeadFlyingHours = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].HeadFlyingHours.Offset, gb_arraySmartData[diskNumber].HeadFlyingHours.Data);
                        return smartAttribHeadFlyingHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        int smartAttribTotalLbaWrite = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].TotalLbaWrite.Offset, gb_arraySmartData[diskNumber].TotalLbaWrite.Data);
                        return smartAttribTotalLbaWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:	//SMART_ATTRIB_TOTAL_LBA_READ
                        int smartAttribTotalLbaRead = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].TotalLbaRead.Offset, gb_arraySmartData[diskNumber].TotalLbaRead.Data);
                        return smartAttribTotalLbaRead.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        int smartAttribReadErrorRetryRate = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset, gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data);
                        return smartAttribReadErrorRetryRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        int smartAttribFreeFallProtection = GetSmartMediaData_Threshold(gb_arraySmartData[diskNumber].FreeFallProtection.Offset, gb_arraySmartData[diskNumber].FreeFallProtection.Data);
                        return smartAttribFreeFallProtection.ToString();
                    default:
                        // Default for attributes without a case.
                        return "NA";
                }
            // Reached only when the index check fails.
            return "NA";
        }
        
		/// <summary>
		/// Returns as text the byte at Offset + 5, read through GetSmartMediaData_VendorSpecific,
		/// except for 0xC2, where it returns 100 minus that byte.
		/// </summary>
		public string GetSMARTDataVendorSpecificValue(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        // Offset + 5 is three bytes past the id byte; for an entry at Offset 36 it
                        // is byte 41.
                        int smartAttribRawReadErrorRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].RawReadErrorRate.Offset, gb_arraySmartData[diskNumber].RawReadErrorRate.Data);
                        return smartAttribRawReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        int smartAttribSpinUpTime = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SpinUpTime.Offset, gb_arraySmartData[diskNumber].SpinUpTime.Data);
                        return smartAttribSpinUpTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:	//SMART_ATTRIB_START_STOP_COUNT
                        int smartAttribStartStopCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].StartStopCount.Offset, gb_arraySmartData[diskNumber].StartStopCount.Data);
                        return smartAttribStartStopCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        int smartAttribReallocationSectorCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data);
                        return smartAttribReallocationSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        int smartAttribReadChannelMargin = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].ReadChannelMargin.Offset, gb_arraySmartData[diskNumber].ReadChannelMargin.Data);
                        return smartAttribReadChannelMargin.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:		//SMART_ATTRIB_SEEK_ERROR_RATE
                        int smartAttribSeekErrorRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SeekErrorRate.Offset, gb_arraySmartData[diskNumber].SeekErrorRate.Data);
                        return smartAttribSeekErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        int smartAttribSeekTimePerformance = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SeekTimePerformance.Offset, gb_arraySmartData[diskNumber].SeekTimePerformance.Data);
                        return smartAttribSeekTimePerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        int smartAttribPowerOnHoursCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset, gb_arraySmartData[diskNumber].PowerOnHoursCount.Data);
                        return smartAttribPowerOnHoursCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:	//SMART_ATTRIB_SPIN_RETRY_COUNT
                        int smartAttribSpinRetryCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data);
                        return smartAttribSpinRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        int smartAttribRecalibrationRetries = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].RecalibrationRetries.Offset, gb_arraySmartData[diskNumber].RecalibrationRetries.Data);
                        return smartAttribRecalibrationRetries.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                        int smartAttribPowerCycleCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].PowerCycleCount.Offset, gb_arraySmartData[diskNumber].PowerCycleCount.Data);
                        return smartAttribPowerCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        int smartAttribSoftReadErrorRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data);
                        return smartAttribSoftReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	//SMART_ATTRIB_END_TO_END_ERROR_RATE
                        int smartAttribEndToEndErrorRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data);
                        return smartAttribEndToEndErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        // 0xBE is returned without the 100-minus step that 0xC2 gets two cases
                        // below.
                        int smartAttribAirflowTemperature = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].AirflowTemperature.Offset, gb_arraySmartData[diskNumber].AirflowTemperature.Data);
                        return smartAttribAirflowTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:		//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        int smartAttribGsenseErrorRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].GSenseErrorRate.Offset, gb_arraySmartData[diskNumber].GSenseErrorRate.Data);
                        return smartAttribGsenseErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        int smartAttribPowerOffRetractCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCount.Data);
                        return smartAttribPowerOffRetractCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        int smartAttribLoadCycleCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].LoadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadCycleCount.Data);
                        return smartAttribLoadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:	//SMART_ATTRIB_TEMPERATURE
                        // 100 minus the byte. A byte of 64 gives "36", an absent entry, read as 0,
                        // gives "100", and a byte of 255 gives "-155", so results span -155 to
                        // 100.
                        int smartAttribTemperature = (100 - GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].Temperature.Offset, gb_arraySmartData[diskNumber].Temperature.Data));
                        return smartAttribTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        int smartAttribHardwareEccRecovered = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset, gb_arraySmartData[diskNumber].HardwareEccRecovered.Data);
                        return smartAttribHardwareEccRecovered.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:	//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        int smartAttribReallocationEventCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data);
                        return smartAttribReallocationEventCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        int smartAttribCurrentPendingSectorCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data);
                        return smartAttribCurrentPendingSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        int smartAttribUncorrectableSectorCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data);
                        return smartAttribUncorrectableSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        int smartAttribUltradmaCrcErrorCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset, gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data);
                        return smartAttribUltradmaCrcErrorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        int smartAttribMultiZoneErrorRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset, gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data);
                        return smartAttribMultiZoneErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                        int smartAttribSoftReadErrorRateCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data);
                        return smartAttribSoftReadErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        int smartAttribDataAddressMarkErrors = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset, gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data);
                        return smartAttribDataAddressMarkErrors.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        int smartAttribRunOutCancel = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].RunOutCancel.Offset, gb_arraySmartData[diskNumber].RunOutCancel.Data);
                        return smartAttribRunOutCancel.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        int smartAttribSoftEccCorrection = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SoftEccCorrection.Offset, gb_arraySmartData[diskNumber].SoftEccCorrection.Data);
                        return smartAttribSoftEccCorrection.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        int smartAttribThermalAsperityRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset, gb_arraySmartData[diskNumber].ThermalAsperityRate.Data);
                        return smartAttribThermalAsperityRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        int smartAttribFlyingHeight = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].FlyingHeight.Offset, gb_arraySmartData[diskNumber].FlyingHeight.Data);
                        return smartAttribFlyingHeight.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        int smartAttribSpinHighCurrent = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SpinHighCurrent.Offset, gb_arraySmartData[diskNumber].SpinHighCurrent.Data);
                        return smartAttribSpinHighCurrent.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        int smartAttribSpinBuzz = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].SpinBuzz.Offset, gb_arraySmartData[diskNumber].SpinBuzz.Data);
                        return smartAttribSpinBuzz.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        int smartAttribOfflineSeekPerformance = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset, gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data);
                        return smartAttribOfflineSeekPerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        int smartAttribVibrationDuringWrite = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset, gb_arraySmartData[diskNumber].VibrationDuringWrite.Data);
                        return smartAttribVibrationDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        int smartAttribShockDuringWrite = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].ShockDuringWrite.Offset, gb_arraySmartData[diskNumber].ShockDuringWrite.Data);
                        return smartAttribShockDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        int smartAttribDiskShift = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].DiskShift.Offset, gb_arraySmartData[diskNumber].DiskShift.Data);
                        return smartAttribDiskShift.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        int smartAttribGsenseErrorRateCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset, gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data);
                        return smartAttribGsenseErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	// SMART_ATTRIB_LOADED_HOURS
                        int smartAttribLoadedHours = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].LoadedHours.Offset, gb_arraySmartData[diskNumber].LoadedHours.Data);
                        return smartAttribLoadedHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        int smartAttribLoadUnloadRetryCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data);
                        return smartAttribLoadUnloadRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:	//SMART_ATTRIB_LOAD_FRICTION
                        int smartAttribLoadFriction = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].LoadFriction.Offset, gb_arraySmartData[diskNumber].LoadFriction.Data);
                        return smartAttribLoadFriction.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        int smartAttribLoadUnloadCycleCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data);
                        return smartAttribLoadUnloadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	// SMART_ATTRIB_LOAD_IN_TIME
                        int smartAttribLoadInTime = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].LoadInTime.Offset, gb_arraySmartData[diskNumber].LoadInTime.Data);
                        return smartAttribLoadInTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        int smartAttribTorqueAmplificationCount = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset, gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data);
                        return smartAttribTorqueAmplificationCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        int smartAttribPowerOffRetractCycle = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data);
                        return smartAttribPowerOffRetractCycle.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        int smartAttribGmrHeadAmplitude = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset, gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data);
                        return smartAttribGmrHeadAmplitude.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                        // 0xE7 is read without the conversion applied to 0xC2.
                        int smartAttribDriveTemperature = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].DriveTemperature.Offset, gb_arraySmartData[diskNumber].DriveTemperature.Data);
                        return smartAttribDriveTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                        int smartAttribHeadFlyingHours = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].HeadFlyingHours.Offset, gb_arraySmartData[diskNumber].HeadFlyingHours.Data);
                        return smartAttribHeadFlyingHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        int smartAttribTotalLbaWrite = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].TotalLbaWrite.Offset, gb_arraySmartData[diskNumber].TotalLbaWrite.Data);
                        return smartAttribTotalLbaWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:	//SMART_ATTRIB_TOTAL_LBA_READ
                        int smartAttribTotalLbaRead = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].TotalLbaRead.Offset, gb_arraySmartData[diskNumber].TotalLbaRead.Data);
                        return smartAttribTotalLbaRead.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        int smartAttribReadErrorRetryRate = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset, gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data);
                        return smartAttribReadErrorRetryRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        int smartAttribFreeFallProtection = GetSmartMediaData_VendorSpecific(gb_arraySmartData[diskNumber].FreeFallProtection.Offset, gb_arraySmartData[diskNumber].FreeFallProtection.Data);
                        return smartAttribFreeFallProtection.ToString();
                    default:
                        // Default for attributes without a case.
                        return "NA";
                }
            // Reached only when the index check fails.
            return "NA";
        }
        
		/// <summary>
		/// Returns as text the byte at Offset + 6, read through GetSmartMediaData_Reserved, with
		/// the same 100-minus conversion for 0xC2 as the value getter.
		/// </summary>
		public string GetSMARTDataVendorSpecificWorst(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        // Offset + 6 is four bytes past the id byte; for an entry at Offset 48 it
                        // is byte 54.
                        int smartAttribRawReadErrorRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].RawReadErrorRate.Offset, gb_arraySmartData[diskNumber].RawReadErrorRate.Data);
                        return smartAttribRawReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        int smartAttribSpinUpTime = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SpinUpTime.Offset, gb_arraySmartData[diskNumber].SpinUpTime.Data);
                        return smartAttribSpinUpTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:	//SMART_ATTRIB_START_STOP_COUNT
                        int smartAttribStartStopCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].StartStopCount.Offset, gb_arraySmartData[diskNumber].StartStopCount.Data);
                        return smartAttribStartStopCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        int smartAttribReallocationSectorCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data);
                        return smartAttribReallocationSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        int smartAttribReadChannelMargin = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].ReadChannelMargin.Offset, gb_arraySmartData[diskNumber].ReadChannelMargin.Data);
                        return smartAttribReadChannelMargin.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:		//SMART_ATTRIB_SEEK_ERROR_RATE
                        int smartAttribSeekErrorRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SeekErrorRate.Offset, gb_arraySmartData[diskNumber].SeekErrorRate.Data);
                        return smartAttribSeekErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	//SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        int smartAttribSeekTimePerformance = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SeekTimePerformance.Offset, gb_arraySmartData[diskNumber].SeekTimePerformance.Data);
                        return smartAttribSeekTimePerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        int smartAttribPowerOnHoursCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset, gb_arraySmartData[diskNumber].PowerOnHoursCount.Data);
                        return smartAttribPowerOnHoursCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:	//SMART_ATTRIB_SPIN_RETRY_COUNT
                        int smartAttribSpinRetryCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data);
                        return smartAttribSpinRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        int smartAttribRecalibrationRetries = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].RecalibrationRetries.Offset, gb_arraySmartData[diskNumber].RecalibrationRetries.Data);
                        return smartAttribRecalibrationRetries.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                        int smartAttribPowerCycleCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].PowerCycleCount.Offset, gb_arraySmartData[diskNumber].PowerCycleCount.Data);
                        return smartAttribPowerCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        int smartAttribSoftReadErrorRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data);
                        return smartAttribSoftReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	//SMART_ATTRIB_END_TO_END_ERROR_RATE
                        int smartAttribEndToEndErrorRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data);
                        return smartAttribEndToEndErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        int smartAttribAirflowTemperature = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].AirflowTemperature.Offset, gb_arraySmartData[diskNumber].AirflowTemperature.Data);
                        return smartAttribAirflowTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:		//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        int smartAttribGsenseErrorRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].GSenseErrorRate.Offset, gb_arraySmartData[diskNumber].GSenseErrorRate.Data);
                        return smartAttribGsenseErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        int smartAttribPowerOffRetractCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCount.Data);
                        return smartAttribPowerOffRetractCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        int smartAttribLoadCycleCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].LoadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadCycleCount.Data);
                        return smartAttribLoadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:	//SMART_ATTRIB_TEMPERATURE
                        // The same conversion as in the value getter, but applied to byte + 6: a
                        // byte of 30 gives "70", and an absent entry gives "100".
                        int smartAttribTemperature = (100 - GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].Temperature.Offset, gb_arraySmartData[diskNumber].Temperature.Data));
                        return smartAttribTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        int smartAttribHardwareEccRecovered = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset, gb_arraySmartData[diskNumber].HardwareEccRecovered.Data);
                        return smartAttribHardwareEccRecovered.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:	//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        int smartAttribReallocationEventCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data);
                        return smartAttribReallocationEventCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        int smartAttribCurrentPendingSectorCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data);
                        return smartAttribCurrentPendingSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        int smartAttribUncorrectableSectorCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data);
                        return smartAttribUncorrectableSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        int smartAttribUltradmaCrcErrorCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset, gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data);
                        return smartAttribUltradmaCrcErrorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        int smartAttribMultiZoneErrorRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset, gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data);
                        return smartAttribMultiZoneErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT
                        int smartAttribSoftReadErrorRateCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data);
                        return smartAttribSoftReadErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        int smartAttribDataAddressMarkErrors = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset, gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data);
                        return smartAttribDataAddressMarkErrors.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        int smartAttribRunOutCancel = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].RunOutCancel.Offset, gb_arraySmartData[diskNumber].RunOutCancel.Data);
                        return smartAttribRunOutCancel.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        int smartAttribSoftEccCorrection = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SoftEccCorrection.Offset, gb_arraySmartData[diskNumber].SoftEccCorrection.Data);
                        return smartAttribSoftEccCorrection.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        int smartAttribThermalAsperityRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset, gb_arraySmartData[diskNumber].ThermalAsperityRate.Data);
                        return smartAttribThermalAsperityRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        int smartAttribFlyingHeight = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].FlyingHeight.Offset, gb_arraySmartData[diskNumber].FlyingHeight.Data);
                        return smartAttribFlyingHeight.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        int smartAttribSpinHighCurrent = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SpinHighCurrent.Offset, gb_arraySmartData[diskNumber].SpinHighCurrent.Data);
                        return smartAttribSpinHighCurrent.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        int smartAttribSpinBuzz = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].SpinBuzz.Offset, gb_arraySmartData[diskNumber].SpinBuzz.Data);
                        return smartAttribSpinBuzz.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        int smartAttribOfflineSeekPerformance = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset, gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data);
                        return smartAttribOfflineSeekPerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        int smartAttribVibrationDuringWrite = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset, gb_arraySmartData[diskNumber].VibrationDuringWrite.Data);
                        return smartAttribVibrationDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        int smartAttribShockDuringWrite = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].ShockDuringWrite.Offset, gb_arraySmartData[diskNumber].ShockDuringWrite.Data);
                        return smartAttribShockDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        int smartAttribDiskShift = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].DiskShift.Offset, gb_arraySmartData[diskNumber].DiskShift.Data);
                        return smartAttribDiskShift.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        int smartAttribGsenseErrorRateCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset, gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data);
                        return smartAttribGsenseErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	//SMART_ATTRIB_LOADED_HOURS
                        int smartAttribLoadedHours = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].LoadedHours.Offset, gb_arraySmartData[diskNumber].LoadedHours.Data);
                        return smartAttribLoadedHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        int smartAttribLoadUnloadRetryCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data);
                        return smartAttribLoadUnloadRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:	//SMART_ATTRIB_LOAD_FRICTION
                        int smartAttribLoadFriction = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].LoadFriction.Offset, gb_arraySmartData[diskNumber].LoadFriction.Data);
                        return smartAttribLoadFriction.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        int smartAttribLoadUnloadCycleCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data);
                        return smartAttribLoadUnloadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	//SMART_ATTRIB_LOAD_IN_TIME
                        int smartAttribLoadInTime = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].LoadInTime.Offset, gb_arraySmartData[diskNumber].LoadInTime.Data);
                        return smartAttribLoadInTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        int smartAttribTorqueAmplificationCount = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset, gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data);
                        return smartAttribTorqueAmplificationCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        int smartAttribPowerOffRetractCycle = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data);
                        return smartAttribPowerOffRetractCycle.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        int smartAttribGmrHeadAmplitude = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset, gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data);
                        return smartAttribGmrHeadAmplitude.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                        int smartAttribDriveTemperature = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].DriveTemperature.Offset, gb_arraySmartData[diskNumber].DriveTemperature.Data);
                        return smartAttribDriveTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                        int smartAttribHeadFlyingHours = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].HeadFlyingHours.Offset, gb_arraySmartData[diskNumber].HeadFlyingHours.Data);
                        return smartAttribHeadFlyingHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        int smartAttribTotalLbaWrite = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].TotalLbaWrite.Offset, gb_arraySmartData[diskNumber].TotalLbaWrite.Data);
                        return smartAttribTotalLbaWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:	//SMART_ATTRIB_TOTAL_LBA_READ
                        int smartAttribTotalLbaRead = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].TotalLbaRead.Offset, gb_arraySmartData[diskNumber].TotalLbaRead.Data);
                        return smartAttribTotalLbaRead.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        int smartAttribReadErrorRetryRate = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset, gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data);
                        return smartAttribReadErrorRetryRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        int smartAttribFreeFallProtection = GetSmartMediaData_Reserved(gb_arraySmartData[diskNumber].FreeFallProtection.Offset, gb_arraySmartData[diskNumber].FreeFallProtection.Data);
                        return smartAttribFreeFallProtection.ToString();
                    default:
                        // Default for attributes without a case.
                        return "NA";
                }
            // Reached only when the index check fails.
            return "NA";
        }
        
		/// <summary>
		/// Returns as text the two-byte value GetSmartMediaRawData builds from bytes + 7 and + 8.
		/// This is the same number the health formula uses for the seven attributes it weighs.
		/// </summary>
		public string GetSMARTDataVendorSpecificRawData(int diskNumber, SMARTAttributeVendorSpecific attribute)
        {
            if ((diskNumber >= 0) && (diskNumber <= g_driveCount))
                switch (attribute)
                {
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RAW_READ_ERROR_RATE:	//SMART_ATTRIB_RAW_READ_ERROR_RATE
                        // For example, raw bytes 0x10 and 0x00 give "16"; an absent attribute
                        // gives "0".
                        int smartAttribRawReadErrorRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].RawReadErrorRate.Offset, gb_arraySmartData[diskNumber].RawReadErrorRate.Data);
                        return smartAttribRawReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_UP_TIME:	//SMART_ATTRIB_SPIN_UP_TIME
                        int smartAttribSpinUpTime = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SpinUpTime.Offset, gb_arraySmartData[diskNumber].SpinUpTime.Data);
                        return smartAttribSpinUpTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_START_STOP_COUNT:	//SMART_ATTRIB_START_STOP_COUNT
                        int smartAttribStartStopCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].StartStopCount.Offset, gb_arraySmartData[diskNumber].StartStopCount.Data);
                        return smartAttribStartStopCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_SECTOR_COUNT:	//SMART_ATTRIB_REALLOCATION_SECTOR_COUNT
                        // This string equals the count the first health factor doubles: "5" here
                        // means a factor of 0.90.
                        int smartAttribReallocationSectorCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].ReallocationSectorCount.Offset, gb_arraySmartData[diskNumber].ReallocationSectorCount.Data);
                        return smartAttribReallocationSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_CHANNEL_MARGIN:	//SMART_ATTRIB_READ_CHANNEL_MARGIN
                        int smartAttribReadChannelMargin = GetSmartMediaRawData(gb_arraySmartData[diskNumber].ReadChannelMargin.Offset, gb_arraySmartData[diskNumber].ReadChannelMargin.Data);
                        return smartAttribReadChannelMargin.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_ERROR_RATE:		//SMART_ATTRIB_SEEK_ERROR_RATE
                        int smartAttribSeekErrorRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SeekErrorRate.Offset, gb_arraySmartData[diskNumber].SeekErrorRate.Data);
                        return smartAttribSeekErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SEEK_TIME_PERFORMANCE:	// SMART_ATTRIB_SEEK_TIME_PERFORMANCE
                        int smartAttribSeekTimePerformance = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SeekTimePerformance.Offset, gb_arraySmartData[diskNumber].SeekTimePerformance.Data);
                        return smartAttribSeekTimePerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_ON_HOURS_COUNT:	//SMART_ATTRIB_POWER_ON_HOURS_COUNT
                        // Power-on hours reach this getter as a two-byte value, from 0 to 65535.
                        int smartAttribPowerOnHoursCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].PowerOnHoursCount.Offset, gb_arraySmartData[diskNumber].PowerOnHoursCount.Data);
                        return smartAttribPowerOnHoursCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_RETRY_COUNT:	//SMART_ATTRIB_SPIN_RETRY_COUNT
                        // The spin-retry count that the health formula doubles: "10" here means 20
                        // and a factor of 0.80.
                        int smartAttribSpinRetryCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SpinRetryCount.Offset, gb_arraySmartData[diskNumber].SpinRetryCount.Data);
                        return smartAttribSpinRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RECALIBRATION_RETRIES:	//SMART_ATTRIB_RECALIBRATION_RETRIES
                        int smartAttribRecalibrationRetries = GetSmartMediaRawData(gb_arraySmartData[diskNumber].RecalibrationRetries.Offset, gb_arraySmartData[diskNumber].RecalibrationRetries.Data);
                        return smartAttribRecalibrationRetries.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_CYCLE_COUNT:	//SMART_ATTRIB_POWER_CYCLE_COUNT
                        int smartAttribPowerCycleCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].PowerCycleCount.Offset, gb_arraySmartData[diskNumber].PowerCycleCount.Data);
                        return smartAttribPowerCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE
                        // The count the health formula caps at 20: "4" here means a factor of
                        // 0.96.
                        int smartAttribSoftReadErrorRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SoftReadErrorRate.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRate.Data);
                        return smartAttribSoftReadErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_END_TO_END_ERROR_RATE:	//SMART_ATTRIB_END_TO_END_ERROR_RATE
                        // The count the health formula caps at 50: "50" or more means a factor of
                        // 0.50.
                        int smartAttribEndToEndErrorRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].EndToEndErrorRate.Offset, gb_arraySmartData[diskNumber].EndToEndErrorRate.Data);
                        return smartAttribEndToEndErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_AIRFLOW_TEMPERATURE:	//SMART_ATTRIB_AIRFLOW_TEMPERATURE
                        int smartAttribAirflowTemperature = GetSmartMediaRawData(gb_arraySmartData[diskNumber].AirflowTemperature.Offset, gb_arraySmartData[diskNumber].AirflowTemperature.Data);
                        return smartAttribAirflowTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE:		//SMART_ATTRIB_G_SENSE_ERROR_RATE
                        int smartAttribGsenseErrorRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].GSenseErrorRate.Offset, gb_arraySmartData[diskNumber].GSenseErrorRate.Data);
                        return smartAttribGsenseErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_COUNT:	//SMART_ATTRIB_POWER_OFF_RETRACT_COUNT
                        int smartAttribPowerOffRetractCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].PowerOffRetractCount.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCount.Data);
                        return smartAttribPowerOffRetractCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_CYCLE_COUNT:	//SMART_ATTRIB_LOAD_CYCLE_COUNT
                        int smartAttribLoadCycleCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].LoadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadCycleCount.Data);
                        return smartAttribLoadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TEMPERATURE:	//SMART_ATTRIB_TEMPERATURE
                        // Unlike in the value and worst getters, no 100-minus conversion is
                        // applied to 0xC2 here.
                        int smartAttribTemperature = GetSmartMediaRawData(gb_arraySmartData[diskNumber].Temperature.Offset, gb_arraySmartData[diskNumber].Temperature.Data);
                        return smartAttribTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HARDWARE_ECC_RECOVERED:	//SMART_ATTRIB_HARDWARE_ECC_RECOVERED
                        int smartAttribHardwareEccRecovered = GetSmartMediaRawData(gb_arraySmartData[diskNumber].HardwareEccRecovered.Offset, gb_arraySmartData[diskNumber].HardwareEccRecovered.Data);
                        return smartAttribHardwareEccRecovered.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_REALLOCATION_EVENT_COUNT:	//SMART_ATTRIB_REALLOCATION_EVENT_COUNT
                        // The count the health formula caps at 40: "8" here means a factor of
                        // 0.92.
                        int smartAttribReallocationEventCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].ReallocationEventCount.Offset, gb_arraySmartData[diskNumber].ReallocationEventCount.Data);
                        return smartAttribReallocationEventCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT:	//SMART_ATTRIB_CURRENT_PENDING_SECTOR_COUNT
                        // The count the health formula caps at 40, used undoubled.
                        int smartAttribCurrentPendingSectorCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Offset, gb_arraySmartData[diskNumber].CurrentPendingSectorCount.Data);
                        return smartAttribCurrentPendingSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT:	//SMART_ATTRIB_UNCORRECTABLE_SECTOR_COUNT
                        // The count the health formula doubles and caps at 70: "35" or more means
                        // a factor of 0.30.
                        int smartAttribUncorrectableSectorCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].UncorrectableSectorCount.Offset, gb_arraySmartData[diskNumber].UncorrectableSectorCount.Data);
                        return smartAttribUncorrectableSectorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT:	//SMART_ATTRIB_ULTRADMA_CRC_ERROR_COUNT
                        int smartAttribUltradmaCrcErrorCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Offset, gb_arraySmartData[diskNumber].UltraDmaCrcErrorCount.Data);
                        return smartAttribUltradmaCrcErrorCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_MULTI_ZONE_ERROR_RATE:	//SMART_ATTRIB_MULTI_ZONE_ERROR_RATE
                        int smartAttribMultiZoneErrorRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].MultiZoneErrorRate.Offset, gb_arraySmartData[diskNumber].MultiZoneErrorRate.Data);
                        return smartAttribMultiZoneErrorRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT:	//SMART_ATTRIB_SOFT_READ_ERROR_RATE_COUNT                       
                        // Unlike the 0x0D entry, this count plays no part in the health
                        // percentage.
                        int smartAttribSoftReadErrorRateCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Offset, gb_arraySmartData[diskNumber].SoftReadErrorRateCount.Data);
                        return smartAttribSoftReadErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS:	//SMART_ATTRIB_DATA_ADDRESS_MARK_ERRORS
                        int smartAttribDataAddressMarkErrors = GetSmartMediaRawData(gb_arraySmartData[diskNumber].DataAddressMarkErrors.Offset, gb_arraySmartData[diskNumber].DataAddressMarkErrors.Data);
                        return smartAttribDataAddressMarkErrors.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_RUN_OUT_CANCEL:	//SMART_ATTRIB_RUN_OUT_CANCEL
                        int smartAttribRunOutCancel = GetSmartMediaRawData(gb_arraySmartData[diskNumber].RunOutCancel.Offset, gb_arraySmartData[diskNumber].RunOutCancel.Data);
                        return smartAttribRunOutCancel.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SOFT_ECC_CORRECTION:	//SMART_ATTRIB_SOFT_ECC_CORRECTION
                        int smartAttribSoftEccCorrection = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SoftEccCorrection.Offset, gb_arraySmartData[diskNumber].SoftEccCorrection.Data);
                        return smartAttribSoftEccCorrection.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_THERMAL_ASPERITY_RATE:	//SMART_ATTRIB_THERMAL_ASPERITY_RATE
                        int smartAttribThermalAsperityRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].ThermalAsperityRate.Offset, gb_arraySmartData[diskNumber].ThermalAsperityRate.Data);
                        return smartAttribThermalAsperityRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FLYING_HEIGHT:	//SMART_ATTRIB_FLYING_HEIGHT
                        int smartAttribFlyingHeight = GetSmartMediaRawData(gb_arraySmartData[diskNumber].FlyingHeight.Offset, gb_arraySmartData[diskNumber].FlyingHeight.Data);
                        return smartAttribFlyingHeight.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_HIGH_CURRENT:	//SMART_ATTRIB_SPIN_HIGH_CURRENT
                        int smartAttribSpinHighCurrent = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SpinHighCurrent.Offset, gb_arraySmartData[diskNumber].SpinHighCurrent.Data);
                        return smartAttribSpinHighCurrent.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SPIN_BUZZ:	//SMART_ATTRIB_SPIN_BUZZ
                        int smartAttribSpinBuzz = GetSmartMediaRawData(gb_arraySmartData[diskNumber].SpinBuzz.Offset, gb_arraySmartData[diskNumber].SpinBuzz.Data);
                        return smartAttribSpinBuzz.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE:	//SMART_ATTRIB_OFFLINE_SEEK_PERFORMANCE
                        int smartAttribOfflineSeekPerformance = GetSmartMediaRawData(gb_arraySmartData[diskNumber].OfflineSeekPerformance.Offset, gb_arraySmartData[diskNumber].OfflineSeekPerformance.Data);
                        return smartAttribOfflineSeekPerformance.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_VIBRATION_DURING_WRITE:	//SMART_ATTRIB_VIBRATION_DURING_WRITE
                        int smartAttribVibrationDuringWrite = GetSmartMediaRawData(gb_arraySmartData[diskNumber].VibrationDuringWrite.Offset, gb_arraySmartData[diskNumber].VibrationDuringWrite.Data);
                        return smartAttribVibrationDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_SHOCK_DURING_WRITE:	//SMART_ATTRIB_SHOCK_DURING_WRITE
                        int smartAttribShockDuringWrite = GetSmartMediaRawData(gb_arraySmartData[diskNumber].ShockDuringWrite.Offset, gb_arraySmartData[diskNumber].ShockDuringWrite.Data);
                        return smartAttribShockDuringWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DISK_SHIFT:	//SMART_ATTRIB_DISK_SHIFT
                        int smartAttribDiskShift = GetSmartMediaRawData(gb_arraySmartData[diskNumber].DiskShift.Offset, gb_arraySmartData[diskNumber].DiskShift.Data);
                        return smartAttribDiskShift.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT:	//SMART_ATTRIB_G_SENSE_ERROR_RATE_COUNT
                        int smartAttribGsenseErrorRateCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].GSenseErrorRateCount.Offset, gb_arraySmartData[diskNumber].GSenseErrorRateCount.Data);
                        return smartAttribGsenseErrorRateCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOADED_HOURS:	// SMART_ATTRIB_LOADED_HOURS
                        int smartAttribLoadedHours = GetSmartMediaRawData(gb_arraySmartData[diskNumber].LoadedHours.Offset, gb_arraySmartData[diskNumber].LoadedHours.Data);
                        return smartAttribLoadedHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_RETRY_COUNT
                        int smartAttribLoadUnloadRetryCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadRetryCount.Data);
                        return smartAttribLoadUnloadRetryCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_FRICTION:	// SMART_ATTRIB_LOAD_FRICTION
                        int smartAttribLoadFriction = GetSmartMediaRawData(gb_arraySmartData[diskNumber].LoadFriction.Offset, gb_arraySmartData[diskNumber].LoadFriction.Data);
                        return smartAttribLoadFriction.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT:	//SMART_ATTRIB_LOAD_UNLOAD_CYLCE_COUNT
                        int smartAttribLoadUnloadCycleCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Offset, gb_arraySmartData[diskNumber].LoadUnloadCycleCount.Data);
                        return smartAttribLoadUnloadCycleCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_LOAD_IN_TIME:	//SMART_ATTRIB_LOAD_IN_TIME
                        int smartAttribLoadInTime = GetSmartMediaRawData(gb_arraySmartData[diskNumber].LoadInTime.Offset, gb_arraySmartData[diskNumber].LoadInTime.Data);
                        return smartAttribLoadInTime.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT:	//SMART_ATTRIB_TORQUE_AMPLIFICATION_COUNT
                        int smartAttribTorqueAmplificationCount = GetSmartMediaRawData(gb_arraySmartData[diskNumber].TorqueAmplificationCount.Offset, gb_arraySmartData[diskNumber].TorqueAmplificationCount.Data);
                        return smartAttribTorqueAmplificationCount.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE:	//SMART_ATTRIB_POWER_OFF_RETRACT_CYCLE
                        int smartAttribPowerOffRetractCycle = GetSmartMediaRawData(gb_arraySmartData[diskNumber].PowerOffRetractCycle.Offset, gb_arraySmartData[diskNumber].PowerOffRetractCycle.Data);
                        return smartAttribPowerOffRetractCycle.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_GMR_HEAD_AMPLITUDE:	//SMART_ATTRIB_GMR_HEAD_AMPLITUDE
                        int smartAttribGmrHeadAmplitude = GetSmartMediaRawData(gb_arraySmartData[diskNumber].GmrHeadAmplitude.Offset, gb_arraySmartData[diskNumber].GmrHeadAmplitude.Data);
                        return smartAttribGmrHeadAmplitude.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_DRIVE_TEMPERATURE:	//SMART_ATTRIB_DRIVE_TEMPERATURE
                        int smartAttribDriveTemperature = GetSmartMediaRawData(gb_arraySmartData[diskNumber].DriveTemperature.Offset, gb_arraySmartData[diskNumber].DriveTemperature.Data);
                        return smartAttribDriveTemperature.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_HEAD_FLYING_HOURS:	//SMART_ATTRIB_HEAD_FLYING_HOURS
                        int smartAttribHeadFlyingHours = GetSmartMediaRawData(gb_arraySmartData[diskNumber].HeadFlyingHours.Offset, gb_arraySmartData[diskNumber].HeadFlyingHours.Data);
                        return smartAttribHeadFlyingHours.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_WRITE:	//SMART_ATTRIB_TOTAL_LBA_WRITE
                        int smartAttribTotalLbaWrite = GetSmartMediaRawData(gb_arraySmartData[diskNumber].TotalLbaWrite.Offset, gb_arraySmartData[diskNumber].TotalLbaWrite.Data);
                        return smartAttribTotalLbaWrite.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_TOTAL_LBA_READ:	//SMART_ATTRIB_TOTAL_LBA_READ
                        int smartAttribTotalLbaRead = GetSmartMediaRawData(gb_arraySmartData[diskNumber].TotalLbaRead.Offset, gb_arraySmartData[diskNumber].TotalLbaRead.Data);
                        return smartAttribTotalLbaRead.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_READ_ERROR_RETRY_RATE:	//SMART_ATTRIB_READ_ERROR_RETRY_RATE
                        int smartAttribReadErrorRetryRate = GetSmartMediaRawData(gb_arraySmartData[diskNumber].ReadErrorRetryRate.Offset, gb_arraySmartData[diskNumber].ReadErrorRetryRate.Data);
                        return smartAttribReadErrorRetryRate.ToString();
                    case SMARTAttributeVendorSpecific.SMART_ATTRIB_FREE_FALL_PROTECTION:	//SMART_ATTRIB_FREE_FALL_PROTECTION
                        int smartAttribFreeFallProtection = GetSmartMediaRawData(gb_arraySmartData[diskNumber].FreeFallProtection.Offset, gb_arraySmartData[diskNumber].FreeFallProtection.Data);
                        return smartAttribFreeFallProtection.ToString();
                    default:
                        // Default for attributes without a case.
                        return "NA";
                }
            // Reached only when the index check fails.
            return "NA";
        }
    }
}
