/*
 * Holds one adapter's readings from the most recent Refresh; any field whose native query failed
 * stays 0.
 */
namespace HTPCInfo.Core.ATI
{
	public class ATIGraphicCardLiveInfo
	{
		public float fEngineClock;
		public float fMemoryClock;
		public float fTemperature;
		public float fVddc;
		public int iActivityPercent;
		public int iCurrentBusLanes;
		public int iCurrentPerformanceLevel;
		public int iFanSpeedPercent;
		public int iFanSpeedValue;
	}
}
