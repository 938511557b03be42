/*
 * Fixed limits used to size GPU arrays, plus the version word passed in the thermal settings
 * structure.
 */
using System.Runtime.InteropServices;

namespace HTPCInfo.Core
{
    public class NVIDIA_Constants
    {
        public const uint NVAPI_MAX_AVAILABLE_GPU_TOPOLOGIES = 256;
        public const uint NVAPI_MAX_DISPLAY_HEADS = 2;
        public const uint NVAPI_MAX_DISPLAYS = NVAPI_MAX_PHYSICAL_GPUS * NVAPI_MAX_DISPLAY_HEADS;
        public const uint NVAPI_MAX_GPU_PER_TOPOLOGY = 8;
        public const uint NVAPI_MAX_GPU_TOPOLOGIES = 64;
        public const uint NVAPI_MAX_LOGICAL_GPUS = 64;
        public const uint NVAPI_MAX_PHYSICAL_GPUS = 64;
        public const uint NVAPI_MAX_THERMAL_SENSORS_PER_GPU = 3;

        /// <summary>
        /// The structure size ORed with 1 &lt;&lt; 16: a size of S below 65536 gives S + 65536.
        /// </summary>
        public static uint NV_GPU_THERMAL_SETTINGS_VER = (uint)(Marshal.SizeOf(typeof(NVIDIA_ThermalSettings)) | (1 << 16));
    }
}
