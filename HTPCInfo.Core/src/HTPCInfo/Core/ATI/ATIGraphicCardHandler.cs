/*
 * Finds graphics adapters through native functions obtained from NativeLoader, records each kept
 * adapter's fixed details, and on request reads its current sensor values. The constructors run
 * Initialize(bool), which fills iInstalledAdapterIndices and oATIGraphicCardStaticInfos together,
 * so position i in both lists is the same adapter. Refresh then walks that index list and builds
 * oATIGraphicCardLiveInfos in the same order. The public getters take a position in these lists,
 * not a native adapter index. They return 0, or a fallback name, when the position is past the
 * end. Live values stay empty until Refresh has run once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace HTPCInfo.Core.ATI
{
	public class ATIGraphicCardHandler : ATIGraphicCardHandlerInterface, System.IDisposable
	{
		/// <summary>
		/// Number of adapters kept by Initialize(bool); it always equals the length of
		/// oATIGraphicCardStaticInfos, and ATICardInstalled is true only when it is above zero.
		/// </summary>
		private int iAdapterCount;
		/// <summary>
		/// Native adapter indices of the kept adapters, in the same order as
		/// oATIGraphicCardStaticInfos; Refresh passes these to the native sensor calls.
		/// </summary>
		private List<int> iInstalledAdapterIndices;
		/// <summary>
		/// Rebuilt from scratch by each Refresh; until then it is empty and every live getter
		/// returns 0.
		/// </summary>
		private List<ATIGraphicCardLiveInfo> oATIGraphicCardLiveInfos;
		private Random oRandom;
		private List<ATIGraphicCardStaticInfo> oATIGraphicCardStaticInfos;

		/// <summary>
		/// Keeps only adapters the native query reports as active.
		/// </summary>
		public ATIGraphicCardHandler()
		{
			this.iInstalledAdapterIndices = new List<int>();
			this.oATIGraphicCardStaticInfos = new List<ATIGraphicCardStaticInfo>();
			this.oATIGraphicCardLiveInfos = new List<ATIGraphicCardLiveInfo>();
			this.oRandom = new Random();
			this.Initialize(true);
		}

		/// <summary>
		/// With Active false, inactive adapters are kept as well, and bActive records their state.
		/// </summary>
		public ATIGraphicCardHandler(bool Active)
		{
			this.iInstalledAdapterIndices = new List<int>();
			this.oATIGraphicCardStaticInfos = new List<ATIGraphicCardStaticInfo>();
			this.oATIGraphicCardLiveInfos = new List<ATIGraphicCardLiveInfo>();
			this.oRandom = new Random();
			this.Initialize(Active);
		}


		/// <summary>
		/// Each step starts from status -1, so a delegate that NativeLoader does not supply counts
		/// as a failure. Any failure before the adapter loop returns with no adapters kept.
		/// </summary>
		private void Initialize(bool OnlyActiveCards)
		{
			// The lists and count are reset here, so a second call does not append duplicates.
			this.iInstalledAdapterIndices = new List<int>();
			this.oATIGraphicCardStaticInfos = new List<ATIGraphicCardStaticInfo>();
			this.iAdapterCount = 0;
			int status = -1;
			if (NativeLoader.GetDelegateH() != null)
			{
				status = NativeLoader.GetDelegateH()(NativeLoader.resolver, 0);
			}
			if (status != 0)
			{
				return;
			}
			int adapterCount = 0;
			if (NativeLoader.GetDelegateF() != null)
			{
				NativeLoader.GetDelegateF()(ref adapterCount);
			}
			// A count of zero or less leaves iAdapterCount at 0, so ATICardInstalled reports
			// false.
			if (0 >= adapterCount)
			{
				return;
			}
			AdapterInfoBuffer adapterInfo = default(AdapterInfoBuffer);
			if (NativeLoader.GetDelegateD() != null)
			{
				IntPtr buffer = IntPtr.Zero;
				// The buffer is sized from the struct's marshaled layout and pre-filled with it,
				// so the native call writes into memory of exactly that size. PtrToStructure then
				// copies the result back into managed memory.
				int size = Marshal.SizeOf(adapterInfo);
				buffer = Marshal.AllocCoTaskMem(size);
				Marshal.StructureToPtr(adapterInfo, buffer, false);
				if (NativeLoader.GetDelegateD() != null)
				{
					status = NativeLoader.GetDelegateD()(buffer, size);
					if (status == 0)
					{
						adapterInfo = (AdapterInfoBuffer)Marshal.PtrToStructure(buffer, adapterInfo.GetType());
						Marshal.FreeCoTaskMem(buffer);
						int isActive = 0;
						for (int i = 0; i < adapterCount; i++)
						{
							if (NativeLoader.GetDelegateE() != null)
							{
								status = NativeLoader.GetDelegateE()(adapterInfo.ADLAdapterInfo[i].AdapterIndex, ref isActive);
							}
							// An adapter is kept only when the activity query succeeded. It must
							// also be active, unless OnlyActiveCards is false.
							if (status == 0 && (isActive != 0 || !OnlyActiveCards))
							{
								ATIGraphicCardStaticInfo item = new ATIGraphicCardStaticInfo
								{
									bActive = (0 != isActive)
								};
								// The native index and the static item are appended in the same
								// pass, which keeps the two lists aligned for Refresh.
								this.iInstalledAdapterIndices.Add(adapterInfo.ADLAdapterInfo[i].AdapterIndex);
								item.sName = adapterInfo.ADLAdapterInfo[i].AdapterName.Trim();
								this.iAdapterCount++;
								AdapterFanCapabilities fanCapabilities = default(AdapterFanCapabilities);
								if (NativeLoader.GetDelegateM() != null)
								{
									status = NativeLoader.GetDelegateM()(adapterInfo.ADLAdapterInfo[i].AdapterIndex, 0, out fanCapabilities);
								}
								// If the capability query fails, both support flags stay false, so
								// Refresh never asks this adapter for fan speed.
								if (status == 0)
								{
									// Bit 0 of iFlags marks percent support and bit 2 marks RPM
									// support. For example, iFlags 5 (binary 101) sets both flags,
									// while 4 sets only RPM.
									item.bSupportsFanPercent = ((fanCapabilities.iFlags & (1 << 0)) == (1 << 0));
									item.bSupportsFanRPM = ((fanCapabilities.iFlags & (1 << 2)) == (1 << 2));
									item.iMaxFanPercent = fanCapabilities.iMaxFanPercent;
									item.iMinFanPercent = fanCapabilities.iMinFanPercent;
									item.iMaxFanRPM = fanCapabilities.iMaxFanRPM;
									item.iMinFanRPM = fanCapabilities.iMinFanRPM;
								}
								this.oATIGraphicCardStaticInfos.Add(item);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Calls the native shutdown delegate when one exists, then releases the native module
		/// through NativeLoader.
		/// </summary>
		public void Dispose()
		{
			if (NativeLoader.GetDelegateP() != null)
			{
				NativeLoader.GetDelegateP()();
			}
			NativeLoader.FreeModule();
		}

		/// <summary>
		/// This and the following getters read the entry from the last Refresh at the given list
		/// position. For example, with two kept adapters, position 2 returns 0.
		/// </summary>
		public int GetCurrentATIFanSpeedPercent(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].iFanSpeedPercent;
			}
			else
			{
				return 0;
			}
		}

		public int GetCurrentATIFanSpeed(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].iFanSpeedValue;
			}
			else
			{
				return 0;
			}
		}

		public int GetCurrentATIActivity(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].iActivityPercent;
			}
			else
			{
				return 0;
			}
		}

		public float GetCurrentATIEngineClockSpeed(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].fEngineClock;
			}
			else
			{
				return 0f;
			}
		}

		public float GetCurrentATIMemoryClockSpeed(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].fMemoryClock;
			}
			else
			{
				return 0f;
			}
		}

		public int GetCurrentATIDownstreamWidthPCI(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].iCurrentBusLanes;
			}
			else
			{
				return 0;
			}
		}

		public float GetCurrentATITemperature(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].fTemperature;
			}
			else
			{
				return 0f;
			}
		}

		public float GetCurrentATIVoltage(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardLiveInfos.Count)
			{
				return this.oATIGraphicCardLiveInfos[activeAdapterIndex].fVddc;
			}
			else
			{
				return 0f;
			}
		}

		/// <summary>
		/// Unlike the live getters, this works straight after construction, because names come from
		/// Initialize(bool).
		/// </summary>
		public string GetATICardName(int activeAdapterIndex)
		{
			if (activeAdapterIndex < this.oATIGraphicCardStaticInfos.Count)
			{
				return this.oATIGraphicCardStaticInfos[activeAdapterIndex].sName;
			}
			return "no ATI graphic card found";
		}

		public int GetATICardCount
		{
			get { return this.iAdapterCount; }
		}
		public bool ATICardInstalled
		{
			get
			{
				return this.iAdapterCount > 0;
			}
		}

		public void Refresh()
		{
			this.Initialize();
		}

		/// <summary>
		/// The counter i runs alongside the foreach, so oATIGraphicCardStaticInfos[i] holds the
		/// capability flags of the native index current.
		/// </summary>
		private void Initialize()
		{
			this.oATIGraphicCardLiveInfos = new List<ATIGraphicCardLiveInfo>();
			int status = -1;
			int i = 0;

			foreach (int current in this.iInstalledAdapterIndices)
			{
				ATIGraphicCardLiveInfo item = new ATIGraphicCardLiveInfo();

				// The status is reset before each query, so a success left over from an earlier
				// query is never taken as this one's result.
				status = -1;
				TemperatureData temperatureData = default(TemperatureData);
					
				if (NativeLoader.GetDelegateL() != null)
				{
					status = NativeLoader.GetDelegateL()(current, 0, out temperatureData);
				}
				if (status == 0)
				{
					// The raw value is divided by 1000, so 65000 becomes 65.0.
					item.fTemperature = (float)temperatureData.iTemperature / 1000f;
				}


				if (this.oATIGraphicCardStaticInfos[i].bSupportsFanPercent)
				{
					status = -1;
					FanControlData fanPercentData = default(FanControlData);
					// Speed type 1 is requested for the value stored as iFanSpeedPercent, and
					// speed type 2 for iFanSpeedValue.
					fanPercentData.iSpeedType = 1;
					if (NativeLoader.GetDelegateN() != null)
					{
						status = NativeLoader.GetDelegateN()(current, 0, ref fanPercentData);
					}
					if (status == 0)
					{
						item.iFanSpeedPercent = fanPercentData.iFanSpeed;
					}
				}

				if (this.oATIGraphicCardStaticInfos[i].bSupportsFanRPM)
				{
					status = -1;

					FanControlData fanRpmData = default(FanControlData);
					fanRpmData.iSpeedType = 2;

					if (NativeLoader.GetDelegateN() != null)
					{
						status = NativeLoader.GetDelegateN()(current, 0, ref fanRpmData);
					}
					if (status == 0)
					{
						item.iFanSpeedValue = fanRpmData.iFanSpeed;
					}
				}


				status = -1;
				PerformanceData performanceData = default(PerformanceData);

				if (NativeLoader.GetDelegateO() != null)
				{
					status = NativeLoader.GetDelegateO()(current, out performanceData);
				}
				if (status == 0)
				{
					// Voltage is divided by 1000 and clocks by 100. For example, iVddc 1150 gives
					// 1.15 and iEngineClock 85000 gives 850.
					item.fVddc = (float)performanceData.iVddc / 1000f;
					item.iActivityPercent = performanceData.iActivityPercent;
					item.iCurrentBusLanes = performanceData.iCurrentBusLanes;
					item.iCurrentPerformanceLevel = performanceData.iCurrentPerformanceLevel;
					item.fEngineClock = (float)performanceData.iEngineClock / 100f;
					item.fMemoryClock = (float)performanceData.iMemoryClock / 100f;
				}

				// The item is added even when every query failed, leaving its fields at 0, so list
				// positions keep matching the static infos.
				this.oATIGraphicCardLiveInfos.Add(item);

				i++;
			}

			GC.Collect();
		}
	}
}
