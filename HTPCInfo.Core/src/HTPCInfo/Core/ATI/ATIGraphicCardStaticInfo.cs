/*
 * Holds an adapter's name, active flag and fan capability limits, filled once when the adapter
 * list is built.
 */
namespace HTPCInfo.Core.ATI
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
		public string sName = string.Empty;
	}
}
