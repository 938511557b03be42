/*
 * Holds one sensor reading: the physical GPU index, the value and the kind, which is UNKNOWN until
 * set.
 */
namespace HTPCInfo.Core.NVIDIA
{
	public class NVIDIA_Temperature
	{
		public int PhysicalGPUIndex;
		public int Temperature;
		public NVIDIA_TemperatureType TemperatureType = NVIDIA_TemperatureType.UNKNOWN;
	}
}
