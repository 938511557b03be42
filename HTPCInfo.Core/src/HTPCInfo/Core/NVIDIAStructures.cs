/*
 * Declares managed mirrors of native data: a packed block of sensor counts and fixed-size reading
 * arrays, plus NVAPI status codes, thermal controller and target enums, and the thermal sensor
 * structs that hold GPU temperature readings. None of these types has behaviour of its own. Their
 * correctness depends on field order, field widths and array sizes matching the native layout,
 * because reordering or resizing any field shifts the offset of every later field. The enums give
 * names to raw integers returned by native calls; an integer with no matching member still casts
 * without error but prints as a plain number.
 */
using System;
using System.Runtime.InteropServices;

namespace HTPCInfo.Core
{
    /// <summary>
    /// Pack=1 keeps the fields tightly packed, and each array must be exactly 32 Int32 entries for
    /// the marshalled size to match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [Serializable]
    internal struct SpeedfanData
    {
        /// <summary>
        /// version and flags take 2 bytes each, so with Pack=1 memSize starts at byte offset 4 and
        /// handle starts at offset 8.
        /// </summary>
        public ushort version;
        public ushort flags;
        public Int32 memSize;
        /// <summary>
        /// The publisher is a 32-bit program, so its handle takes 4 bytes in any reader.
        /// </summary>
        public Int32 handle;
        /// <summary>
        /// The counts sit at offsets 12, 14 and 16, so temps begins at byte 18 rather than at an
        /// aligned 20. Each count tells how many leading entries of its array hold readings; the
        /// entries after it are still present in the fixed-size array.
        /// </summary>
        public ushort numTemps;
        public ushort numFans;
        public ushort numVolts;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Int32[] temps;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Int32[] fans;
        /// <summary>
        /// Each array spans 32 × 4 = 128 bytes, so the whole struct marshals to 18 + 3 × 128 = 402
        /// bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Int32[] volts;
    }

    #region ENUMERATIONS
    /// <summary>
    /// Status codes returned by NVAPI calls, where 0 means success and every other value is a
    /// negative error.
    /// </summary>
    public enum NVIDIA_Status
    {
        /// <summary>
        /// Members are not declared in numeric order, but a cast from a returned code still finds
        /// its name: (NVIDIA_Status)(-104) prints as NVAPI_NOT_SUPPORTED.
        /// </summary>
        NVAPI_API_NOT_INTIALIZED = -4,
        NVAPI_ARGUMENT_EXCEED_MAX_SIZE = -116,
        NVAPI_D3D10_1_LIBRARY_NOT_FOUND = -135,
        NVAPI_DATA_NOT_FOUND = -121,
        NVAPI_DEVICE_BUSY = -108,
        NVAPI_DEVICE_SWITCHING_NOT_ALLOWED = -117,
        NVAPI_END_ENUMERATION = -7,
        NVAPI_ERROR = -1,
        NVAPI_EXPECTED_ANALOG_DISPLAY = -122,
        NVAPI_EXPECTED_DIGITAL_FLAT_PANEL = -115,
        NVAPI_EXPECTED_DISPLAY_HANDLE = -102,
        NVAPI_EXPECTED_LOGICAL_GPU_HANDLE = -100,
        NVAPI_EXPECTED_PHYSICAL_GPU_HANDLE = -101,
        NVAPI_EXPECTED_TV_DISPLAY = -111,
        NVAPI_EXPECTED_TV_DISPLAY_ON_DCONNECTOR = -112,
        NVAPI_EXPECTED_UNATTACHED_DISPLAY_HANDLE = -106,
        NVAPI_FILE_NOT_FOUND = -132,
        NVAPI_FUNCTION_NOT_FOUND = -136,
        NVAPI_HANDLE_INVALIDATED = -10,
        NVAPI_IMPLICIT_SET_GPU_TOPOLOGY_CHANGE_NOT_ALLOWED = -128,
        NVAPI_INCOMPATIBLE_STRUCT_VERSION = -9,
        NVAPI_INSTRUMENTATION_DISABLED = -13,
        NVAPI_INVALID_ARGUMENT = -5,
        NVAPI_INVALID_CALL = -134,
        NVAPI_INVALID_COMBINATION = -103,
        NVAPI_INVALID_HANDLE = -8,
        NVAPI_INVALID_HYBRID_MODE = -125,
        NVAPI_INVALID_PERF_LEVEL = -107,
        NVAPI_LIBRARY_NOT_FOUND = -2,
        NVAPI_MIXED_TARGET_TYPES = -126,
        NVAPI_NO_ACTIVE_SLI_TOPOLOGY = -113,
        NVAPI_NO_GL_EXPERT = -12,
        NVAPI_NO_IMPLEMENTATION = -3,
        NVAPI_NO_VIDLINK = -123,
        NVAPI_NOT_SUPPORTED = -104,
        NVAPI_NV_PERSIST_FILE_NOT_FOUND = -109,
        NVAPI_NVIDIA_DEVICE_NOT_FOUND = -6,
        NVAPI_OK = 0,
        NVAPI_OPENGL_CONTEXT_NOT_CURRENT = -11,
        NVAPI_OUT_OF_MEMORY = -130,
        NVAPI_PERSIST_DATA_NOT_FOUND = -110,
        NVAPI_PORTID_NOT_FOUND = -105,
        NVAPI_REQUEST_USER_TO_CLOSE_NON_MIGRATABLE_APPS = -129,
        NVAPI_REQUIRES_REBOOT = -124,
        NVAPI_SLI_RENDERING_MODE_NOTALLOWED = -114,
        NVAPI_SYSWOW64_NOT_SUPPORTED = -127,
        NVAPI_TESTING_CLOCKS_NOT_SUPPORTED = -118,
        NVAPI_TIMEOUT_RECONFIGURING_GPU_TOPO = -120,
        NVAPI_TOO_MANY_UNIQUE_STATE_OBJECTS = -133,
        NVAPI_UNKNOWN_UNDERSCAN_CONFIG = -119,
        NVAPI_WAS_STILL_DRAWING = -131
    }

    public enum NVIDIA_TemperatureType
    {
        GPU = 0,
        PCB = 1,
        UNKNOWN = 2
    }

    public enum NVIDIA_ThermalController
    {
        NVAPI_THERMAL_CONTROLLER_ADM1032 = 2,
        NVAPI_THERMAL_CONTROLLER_ADT7473 = 8,
        NVAPI_THERMAL_CONTROLLER_GPU_INTERNAL = 1,
        NVAPI_THERMAL_CONTROLLER_LM64 = 7,
        NVAPI_THERMAL_CONTROLLER_LM89 = 6,
        NVAPI_THERMAL_CONTROLLER_LM99 = 5,
        NVAPI_THERMAL_CONTROLLER_MAX1617 = 4,
        NVAPI_THERMAL_CONTROLLER_MAX6649 = 3,
        NVAPI_THERMAL_CONTROLLER_NONE = 0,
        NVAPI_THERMAL_CONTROLLER_OS = 11,
        NVAPI_THERMAL_CONTROLLER_SBMAX6649 = 9,
        /// <summary>
        /// UNKNOWN is the only negative controller value, and NONE (0) is separate from it.
        /// </summary>
        NVAPI_THERMAL_CONTROLLER_UNKNOWN = -1,
        NVAPI_THERMAL_CONTROLLER_VBIOSEVT = 10
    }

    /// <summary>
    /// Target values are bit flags, so ALL (15) is the combination of GPU, MEMORY, POWER_SUPPLY and
    /// BOARD.
    /// </summary>
    public enum NVIDIA_ThermalTarget
    {
        NVAPI_THERMAL_TARGET_ALL = 15,
        NVAPI_THERMAL_TARGET_BOARD = 8,
        NVAPI_THERMAL_TARGET_GPU = 1,
        NVAPI_THERMAL_TARGET_MEMORY = 2,
        NVAPI_THERMAL_TARGET_NONE = 0,
        NVAPI_THERMAL_TARGET_POWER_SUPPLY = 4,
        /// <summary>
        /// In two's complement -1 has every bit set, so a flag test such as (target &amp; GPU) != 0
        /// is also true for UNKNOWN.
        /// </summary>
        NVAPI_THERMAL_TARGET_UNKNOWN = -1
    }
    #endregion

    #region STRUCTURES
    /// <summary>
    /// Each field is four bytes wide, because both enums are int-based, so one sensor marshals to
    /// 20 bytes in sequential order.
    /// </summary>
    public struct NVIDIA_ThermalSensor
    {
        public NVIDIA_ThermalController controller;
        public uint defaultMinTemp;
        public uint defaultMaxTemp;
        public uint currentTemp;
        public NVIDIA_ThermalTarget target;
    }

    /// <summary>
    /// sensor must hold exactly 3 entries to match the marshalled size, and count tells how many of
    /// them are filled.
    /// </summary>
    public struct NVIDIA_ThermalSettings
    {
        /// <summary>
        /// Two uint headers of 8 bytes are followed by 3 sensors of 20 bytes each, so the
        /// marshalled struct is 8 + 60 = 68 bytes.
        /// </summary>
        public uint version;
        public uint count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public NVIDIA_ThermalSensor[] sensor;
    }
    #endregion
}
