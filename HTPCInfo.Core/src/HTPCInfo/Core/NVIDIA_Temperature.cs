/*
 * One sensor reading: source GPU index, value and kind, UNKNOWN unless set.
 */
namespace HTPCInfo.Core
{
    public class NVIDIA_Temperature
    {
        public int PhysicalGPUIndex;
        public int Temperature;
        public NVIDIA_TemperatureType TemperatureType = NVIDIA_TemperatureType.UNKNOWN;
    }
}
