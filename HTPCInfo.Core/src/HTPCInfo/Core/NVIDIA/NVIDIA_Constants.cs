/*
 * Holds limits and the thermal settings version value used with the NVIDIA API.
 */
using System.Runtime.InteropServices;

namespace HTPCInfo.Core.NVIDIA
{
	public class NVIDIA_Constants
	{
		public const uint NVAPI_MAX_AVAILABLE_GPU_TOPOLOGIES = 256u;
		public const uint NVAPI_MAX_DISPLAY_HEADS = 2u;
		public const uint NVAPI_MAX_DISPLAYS = 128u;
		public const uint NVAPI_MAX_GPU_PER_TOPOLOGY = 8u;
		public const uint NVAPI_MAX_GPU_TOPOLOGIES = 64u;
		public const uint NVAPI_MAX_LOGICAL_GPUS = 64u;
		public const uint NVAPI_MAX_PHYSICAL_GPUS = 64u;
		public const uint NVAPI_MAX_THERMAL_SENSORS_PER_GPU = 3u;
		/// <summary>
		/// The version is the marshaled size of NVIDIA_ThermalSettings OR'd with 65536; for a size
		/// of 100, it is 65636.
		/// </summary>
		public static uint NV_GPU_THERMAL_SETTINGS_VER = (uint)(Marshal.SizeOf(typeof(NVIDIA_ThermalSettings)) | 65536);
	}
}
