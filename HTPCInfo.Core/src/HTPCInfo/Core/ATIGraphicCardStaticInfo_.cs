/*
 * Two plain data holders with public fields only: fixed per-adapter details (active flag, fan
 * support, fan ranges, name) and readings of one moment such as clocks, temperature and fan speed.
 */
using System.Management;

namespace HTPCInfo.Core
{
    public class ATIGraphicCardStaticInfo
    {
        public bool bActive;
        public bool bSupportsFanPercent;
        public bool bSupportsFanRPM;
        public int iMaxFanPercent;
        public int iMaxFanRPM;
        public int iMinFanPercent;
        public int iMinFanRPM;
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string sName = "";
    }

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
